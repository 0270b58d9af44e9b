/*
 * Converts one DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING XML element to and from an
 * object holding its S, T and UUID attributes and up to eleven child elements. Writing goes ToXml
 * → WriteXmlElement, which emits the attributes and then each non-null child through that child's
 * own ToXml. Reading goes FromXml → ScanXml, which consumes attributes in any order and then calls
 * ScanChild once per child in a fixed sequence. That sequence matches the write order, and the two
 * must stay aligned because ScanChild only looks at the current scanner position.
 */
using XmlTextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING
    : ARIdentifiable
  {
    /// <summary>
    /// Shared signature of the child ScanXml methods, so ScanChild can take any of them;
    /// bScanEndTag tells the caller whether a closing tag still has to be consumed.
    /// </summary>
    private delegate T ScanElement<T>(XmlTextScanner s, out bool bScanEndTag);

    /// <summary>
    /// Children specific to this element; the S, T and UUID attributes and the other children are
    /// inherited fields.
    /// </summary>
    protected DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
    protected DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF m_ENABLE_CONDITION_GROUP_REF;

    public DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get
      { return this.m_SHORT_NAME_FRAGMENTS; }
      set
      { this.m_SHORT_NAME_FRAGMENTS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get
      { return this.m_VARIATION_POINT; }
      set
      { this.m_VARIATION_POINT = value; }
    }

    public DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF
    {
      get
      { return this.m_DIAGNOSTIC_EVENT_REF; }
      set
      { this.m_DIAGNOSTIC_EVENT_REF = value; }
    }

    public DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF ENABLE_CONDITION_GROUP_REF
    {
      get
      { return this.m_ENABLE_CONDITION_GROUP_REF; }
      set
      { this.m_ENABLE_CONDITION_GROUP_REF = value; }
    }

    /// <summary>
    /// Writes the element followed by a CRLF; WriteXmlElement alone leaves the line open after the
    /// end tag.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Verify();
      this.WriteXmlElement(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity estimate passed to Enlarge before appending; for example, sTag "A" with no
      // attributes gives 5+1+5+5+8+50+12 = 86.
      int num = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) + 50 + 12;
      sbXml.Enlarge((uint) num);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type name.
      if (sType != "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING")
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING\"");
      if (this.m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlAttrQuot(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlAttrQuot(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendXmlAttrQuot(this.m_UUID);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // Children are written in the same order ScanXml reads them; reordering here would make
      // written output unreadable by ScanXml.
      if (this.m_SHORT_NAME != null)
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (this.m_SHORT_NAME_FRAGMENTS != null)
        this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (this.m_LONG_NAME != null)
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (this.m_DESC != null)
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (this.m_CATEGORY != null)
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (this.m_ADMIN_DATA != null)
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (this.m_INTRODUCTION != null)
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (this.m_ANNOTATIONS != null)
        this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (this.m_VARIATION_POINT != null)
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (this.m_DIAGNOSTIC_EVENT_REF != null)
        this.m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF");
      if (this.m_ENABLE_CONDITION_GROUP_REF != null)
        this.m_ENABLE_CONDITION_GROUP_REF.ToXml(sbXml, "ENABLE-CONDITION-GROUP-REF", "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGENABLE-CONDITION-GROUP-REF");
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is disposed when parsing finishes or throws; bScanEndTag is not needed at the
    /// top level.
    /// </summary>
    public static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING FromXml(string sXml)
    {
      RuntimeCheck.Verify();
      using (XmlTextScanner XmlTxtData = new XmlTextScanner(sXml, "DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPING", false))
      {
        bool bScanEndTag;
        return DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING.ScanXml(XmlTxtData, out bScanEndTag);
      }
    }

    /// <summary>
    /// Parses the open tag's attributes, then the children; the open tag's name must already be
    /// consumed, leaving the scanner at the first attribute.
    /// </summary>
    internal static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING ScanXml(XmlTextScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING conditionGroupMapping = new DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPING();
      bool flag1 = false;
      bool flag2 = false;
      bool flag3 = false;
      while (true)
      {
        s.SkipWhitespace();
        // Five characters is the longest probe below ("UUID="), so CharAt and IsAt stay inside the
        // capacity ensured here.
        s.EnsureCapacity(5);
        // CurrentAttribute is set before each probe and cleared after the loop.
        s.CurrentAttribute = "S";
        if (IsAt(s, 0U, "S="))
        {
          s.Index += 2U;
          // A repeated S, T or UUID attribute throws Error.EXIST; each flag records that its
          // attribute was already read.
          if (flag1)
            throw new XmlScanException(Error.EXIST, "S", s.CatScanPos);
          conditionGroupMapping.m_S = s.ReadAttributeValue();
          flag1 = true;
        }
        else
        {
          s.CurrentAttribute = "T";
          if (IsAt(s, 0U, "T="))
          {
            s.Index += 2U;
            if (flag2)
              throw new XmlScanException(Error.EXIST, "T", s.CatScanPos);
            conditionGroupMapping.m_T = s.ReadAttributeValue();
            flag2 = true;
          }
          else
          {
            s.CurrentAttribute = "UUID";
            if (IsAt(s, 0U, "UUID="))
            {
              s.Index += 5U;
              if (flag3)
                throw new XmlScanException(Error.EXIST, "UUID", s.CatScanPos);
              conditionGroupMapping.m_UUID = s.ReadAttributeValue();
              flag3 = true;
            }
            else
            {
              // The loop ends only at '>' or "/>"; any other attribute is skipped with
              // SkipAttribute, so unknown attributes are ignored.
              if (CharAt(s, 0U) == '>' || IsAt(s, 0U, "/>"))
                break;
              s.SkipAttribute();
            }
          }
        }
      }
      s.CurrentAttribute = (string) null;
      bScanEndTag = true;
      // After '>' content and an end tag follow, so bScanEndTag stays true; otherwise ScanTagClose
      // decides, and when it returns false no children are scanned.
      if (CharAt(s, 0U) == '>')
        ++s.Index;
      else
        bScanEndTag = s.ScanTagClose();
      if (bScanEndTag)
      {
        // SHORT-NAME is the only required child and throws NOTSTARTTAG if absent; the others stay
        // null when missing or out of order.
        conditionGroupMapping.m_SHORT_NAME = ScanChild(s, "SHORT-NAME", IDENTIFIER.ScanXml, true);
        conditionGroupMapping.m_SHORT_NAME_FRAGMENTS = ScanChild(s, "SHORT-NAME-FRAGMENTS", DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.ScanXml, false);
        conditionGroupMapping.m_LONG_NAME = ScanChild(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.ScanXml, false);
        conditionGroupMapping.m_DESC = ScanChild(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml, false);
        conditionGroupMapping.m_CATEGORY = ScanChild(s, "CATEGORY", CATEGORY_STRING.ScanXml, false);
        conditionGroupMapping.m_ADMIN_DATA = ScanChild(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.ScanXml, false);
        conditionGroupMapping.m_INTRODUCTION = ScanChild(s, "INTRODUCTION", DOCUMENTATION_BLOCK.ScanXml, false);
        conditionGroupMapping.m_ANNOTATIONS = ScanChild(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ScanXml, false);
        conditionGroupMapping.m_VARIATION_POINT = ScanChild(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.ScanXml, false);
        conditionGroupMapping.m_DIAGNOSTIC_EVENT_REF = ScanChild(s, "DIAGNOSTIC-EVENT-REF", DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF.ScanXml, false);
        conditionGroupMapping.m_ENABLE_CONDITION_GROUP_REF = ScanChild(s, "ENABLE-CONDITION-GROUP-REF", DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGENABLE_CONDITION_GROUP_REF.ScanXml, false);
      }
      s.SkipWhitespace();
      return conditionGroupMapping;
    }

    /// <summary>
    /// Reads one optional or required child at the current position, returning default(T) when it
    /// is not there and bRequired is false.
    /// </summary>
    private static T ScanChild<T>(XmlTextScanner s, string sTag, ScanElement<T> scan, bool bRequired)
    {
      T result = default(T);
      uint nLength = (uint) sTag.Length;
      s.SkipWhitespace();
      // Level and LevelsNames track the tag being scanned; Level is restored before returning,
      // though not when an exception is thrown.
      ++s.Level;
      s.LevelsNames[s.Level] = sTag;
      s.EnsureCapacity(sTag.Length + 2);
      // The character after the name goes through IsNameEnd because a bare prefix test would also
      // accept "<SHORT-NAME-FRAGMENTS" when looking for SHORT-NAME.
      if (CharAt(s, 0U) == '<' && IsAt(s, 1U, sTag) && s.IsNameEnd(nLength + 1U))
      {
        // Skips '<' and the name, leaving the child's own ScanXml at its attributes.
        s.Index += nLength + 1U;
        bool bScanEndTag;
        result = scan(s, out bScanEndTag);
        if (bScanEndTag)
        {
          // Three extra characters cover "</" plus the character that follows the name.
          s.EnsureCapacity(sTag.Length + 3);
          if (!IsAt(s, 0U, "</") || !IsAt(s, 2U, sTag))
            s.ErrorEndTag(sTag);
          // Skips "</" and the name; the closing '>' is consumed directly or, after anything else
          // such as whitespace, by ScanEndTagClose.
          s.Index += nLength + 2U;
          if (CharAt(s, 0U) == '>')
            ++s.Index;
          else
            s.ScanEndTagClose();
        }
      }
      else if (bRequired)
        throw new XmlScanException(Error.NOTSTARTTAG, sTag, s.CatScanPos);
      --s.Level;
      return result;
    }

    /// <summary>
    /// Reads Data at Index + nOffset with no bounds check, so callers ensure capacity for the whole
    /// span they probe before calling this.
    /// </summary>
    private static unsafe char CharAt(XmlTextScanner s, uint nOffset)
    {
      return *((char*) (void*) s.Data + s.Index + nOffset);
    }

    /// <summary>
    /// Compares character by character, stopping at the first mismatch; an empty sText always
    /// matches.
    /// </summary>
    private static bool IsAt(XmlTextScanner s, uint nOffset, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (CharAt(s, nOffset + (uint) i) != sText[i])
          return false;
      }
      return true;
    }
  }
}
