/*
 * Converts one APPLICATION-ARRAY-DATA-TYPE XML element to and from an object tree. WriteXml writes
 * the S, T and UUID attributes and then each non-null child in a fixed order, with every child
 * writing itself through its own ToXml. FromScanner reads the same attributes and children, in the
 * same order, from a shared XmlScanner whose iPos, depth and xmlpath_str it advances as it goes.
 * Each child type's FromScanner reports through an out flag whether its closing tag still has to
 * be consumed here. The IsAt, ScanStartTag and ScanEndTag helpers compare raw buffer characters
 * after EnsureBufferContent has been called. ToXml and FromXml are the public entry points, and
 * both call VToolbox.INSTANCE.require before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ARRAY_DATA_TYPE;
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the other m_ fields used below but not
    /// declared here are instance fields from ARATPBluePrint; this class serializes them together
    /// with its own six.
    /// </summary>
    public class APPLICATION_ARRAY_DATA_TYPE : ARATPBluePrint
  {
    /// <summary>
    /// A null child field means the element is absent: WriteXml omits it, and FromScanner leaves it
    /// null when the tag is not found at its step.
    /// </summary>
    protected APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
    protected STRING m_DYNAMIC_ARRAY_SIZE_PROFILE;
    protected APPLICATION_ARRAY_ELEMENT m_ELEMENT;

    public APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
    {
      get { return m_BLUEPRINT_POLICYS; }
      set { m_BLUEPRINT_POLICYS = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
    {
      get { return m_SW_DATA_DEF_PROPS; }
      set { m_SW_DATA_DEF_PROPS = value; }
    }

    public STRING DYNAMIC_ARRAY_SIZE_PROFILE
    {
      get { return m_DYNAMIC_ARRAY_SIZE_PROFILE; }
      set { m_DYNAMIC_ARRAY_SIZE_PROFILE = value; }
    }

    public APPLICATION_ARRAY_ELEMENT ELEMENT
    {
      get { return m_ELEMENT; }
      set { m_ELEMENT = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The XML text comes from WriteXml; this method only adds a CRLF after the closing tag.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity hint summed from fixed amounts plus the lengths of the tag and attributes. For
      // example, a 27-character tag with all three attributes null gives 5+27+5+5+8+27+12 = 89; an
      // S of length 4 adds 4*8 = 32, for 121.
      sbXml.EnsureCapacity((uint)(5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 27 + 12));
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The type attribute is written only when the caller's expected type name differs from this
      // element's own type name.
      if (sType != "APPLICATION-ARRAY-DATA-TYPE")
      {
        sbXml.Append(" xsi:type=\"APPLICATION-ARRAY-DATA-TYPE\"");
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");

        sbXml.ScanAppend(m_S);

        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");

        sbXml.ScanAppend(m_T);

        sbXml.Append('\"');
      }
      if (m_UUID != null)
      {
        sbXml.Append(" UUID=\"");

        sbXml.ScanAppend(m_UUID);

        sbXml.Append('\"');
      }

      // The start tag is always closed with '>' and a matching end tag is always written, so an
      // object with no children still gives a start/end pair rather than an empty-element tag.
      sbXml.Append('>', '\r', '\n');
      // This child order must match the order in FromScanner, which tries each tag once in
      // sequence; reordering either side breaks reading back what was written.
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
      if (m_BLUEPRINT_POLICYS != null)
      {
        m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
      }
      if (m_SHORT_NAME_PATTERN != null)
      {
        m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_SW_DATA_DEF_PROPS != null)
      {
        m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
      }
      if (m_DYNAMIC_ARRAY_SIZE_PROFILE != null)
      {
        m_DYNAMIC_ARRAY_SIZE_PROFILE.ToXml(sbXml, "DYNAMIC-ARRAY-SIZE-PROFILE", "STRING");
      }
      if (m_ELEMENT != null)
      {
        m_ELEMENT.ToXml(sbXml, "ELEMENT", "APPLICATION-ARRAY-ELEMENT");
      }

      sbXml.AppendEndTag(sTag);
    }

    public static APPLICATION_ARRAY_DATA_TYPE FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The root name is given to the scanner, and the using block disposes it once parsing
      // returns. The out flag from FromScanner is not used here.
      using (XmlScanner xmlScanner = new XmlScanner(sXml, "APPLICATION-ARRAY-DATA-TYPE", false))
      {
        bool bScanEndTag;
        return APPLICATION_ARRAY_DATA_TYPE.FromScanner(xmlScanner, out bScanEndTag);
      }
    }

    private static unsafe bool IsAt(XmlScanner scanner, uint offset, string text)
    {
      // Reads straight from the scanner's buffer at iPos + offset with no length check of its own,
      // so callers must first call EnsureBufferContent for at least offset + text.Length
      // characters.
      char* p = (char*)(void*)scanner.Buffer + scanner.iPos + offset;
      for (int i = 0; i < text.Length; i++)
      {
        if (p[i] != text[i])
          return false;
      }
      return true;
    }

    private static bool ScanStartTag(XmlScanner scanner, string sName)
    {
      scanner.SkipWS();
      // Depth is raised and the name recorded before the match is known, so every call must be
      // followed by the caller's --scanner.depth whether or not the tag matched.
      ++scanner.depth;
      scanner.xmlpath_str[scanner.depth] = sName;
      // Needs '<', the name, and one character after it. For "DESC" that is 6 characters: "<DESC"
      // at offsets 0–4, with offset 5 handed to IsTagNameEnd.
      scanner.EnsureBufferContent((uint)sName.Length + 2);
      uint len = (uint)sName.Length + 1;
      if (IsAt(scanner, 0, "<") && IsAt(scanner, 1, sName) && scanner.IsTagNameEnd(len))
      {
        // Advances only past '<' and the name; the attributes and '>' are left for the child's
        // FromScanner to read.
        scanner.iPos += len;
        return true;
      }
      return false;
    }

    private static void ScanEndTag(XmlScanner scanner, string sName)
    {
      // Room for "</", the name and '>': 3 extra characters beyond the name.
      scanner.EnsureBufferContent((uint)sName.Length + 3);
      if (!IsAt(scanner, 0, "</") || !IsAt(scanner, 2, sName))
        scanner.InvalidEndTag(sName);
      // Moves past "</name". A following '>' is consumed directly; any other character is passed
      // to SkipUnidentifiedTagHierarchyWithName.
      scanner.iPos += (uint)sName.Length + 2;
      if (IsAt(scanner, 0, ">"))
        ++scanner.iPos;
      else
        scanner.SkipUnidentifiedTagHierarchyWithName();
    }

    /// <summary>
    /// Expects iPos just after the tag name. bScanEndTag tells the caller whether the element had
    /// content, in which case its closing tag must still be read with ScanEndTag.
    /// </summary>
    internal static APPLICATION_ARRAY_DATA_TYPE FromScanner(XmlScanner scanner, out bool bScanEndTag)
    {
      APPLICATION_ARRAY_DATA_TYPE applicationArrayDataType = new APPLICATION_ARRAY_DATA_TYPE();
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      while (true)
      {
        scanner.SkipWS();
        // Five characters covers the longest prefix tested, "UUID=". CurrentName is set before
        // each test, presumably so that errors raised while reading that attribute can name it.
        scanner.EnsureBufferContent(5);
        scanner.CurrentName = "S";
        if (IsAt(scanner, 0, "S="))
        {
          scanner.iPos += 2;
          // A repeated S, T or UUID throws DuplicateAttribute with the source line; the bHas flags
          // track which attributes have been seen.
          if (bHasS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.SOURCE_LINE);
          applicationArrayDataType.m_S = scanner.ScanAttributeValue();
          bHasS = true;
        }
        else
        {
          scanner.CurrentName = "T";
          if (IsAt(scanner, 0, "T="))
          {
            scanner.iPos += 2;
            if (bHasT)
              throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.SOURCE_LINE);
            applicationArrayDataType.m_T = scanner.ScanAttributeValue();
            bHasT = true;
          }
          else
          {
            scanner.CurrentName = "UUID";
            if (IsAt(scanner, 0, "UUID="))
            {
              scanner.iPos += 5;
              if (bHasUUID)
                throw new XmlScanException(Error.DuplicateAttribute, "UUID", scanner.SOURCE_LINE);
              applicationArrayDataType.m_UUID = scanner.ScanAttributeValue();
              bHasUUID = true;
            }
            else
            {
              // The loop ends only at '>' or "/>". Any other attribute is skipped and the loop
              // repeats, so unknown attributes are ignored.
              if (IsAt(scanner, 0, ">") || IsAt(scanner, 0, "/>"))
                break;
              scanner.SkipUnidentifiedAttribute();
            }
          }
        }
      }
      scanner.CurrentName = null;
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise ScanEmptyElementEnd decides the flag. When
      // the flag is false, no children are read and the SHORT-NAME check below is not applied.
      if (IsAt(scanner, 0, ">"))
        ++scanner.iPos;
      else
        bScanEndTag = scanner.ScanEmptyElementEnd();
      if (bScanEndTag)
      {
        // SHORT-NAME is the only required child; if the next tag is anything else, MissingElement
        // is thrown.
        if (ScanStartTag(scanner, "SHORT-NAME"))
        {
          bool bEndTag;
          applicationArrayDataType.m_SHORT_NAME = IDENTIFIER.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "SHORT-NAME");
        }
        else
          throw new XmlScanException(Error.MissingElement, "SHORT-NAME", scanner.SOURCE_LINE);
        // Undoes the depth increment from ScanStartTag. Every child step below pairs one
        // ScanStartTag with one decrement, so depth comes back to its starting value.
        --scanner.depth;
        // The remaining children are optional and tried once each, in this order. A tag that
        // appears out of this order is not picked up at its own step, and its field stays null.
        if (ScanStartTag(scanner, "SHORT-NAME-FRAGMENTS"))
        {
          bool bEndTag;
          applicationArrayDataType.m_SHORT_NAME_FRAGMENTS = APPLICATION_ARRAY_DATA_TYPESHORT_NAME_FRAGMENTS.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "SHORT-NAME-FRAGMENTS");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "LONG-NAME"))
        {
          bool bEndTag;
          applicationArrayDataType.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "LONG-NAME");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "DESC"))
        {
          bool bEndTag;
          applicationArrayDataType.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "DESC");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "CATEGORY"))
        {
          bool bEndTag;
          applicationArrayDataType.m_CATEGORY = CATEGORY_STRING.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "CATEGORY");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "ADMIN-DATA"))
        {
          bool bEndTag;
          applicationArrayDataType.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "ADMIN-DATA");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "INTRODUCTION"))
        {
          bool bEndTag;
          applicationArrayDataType.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "INTRODUCTION");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "ANNOTATIONS"))
        {
          bool bEndTag;
          applicationArrayDataType.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "ANNOTATIONS");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "BLUEPRINT-POLICYS"))
        {
          bool bEndTag;
          applicationArrayDataType.m_BLUEPRINT_POLICYS = APPLICATION_ARRAY_DATA_TYPEBLUEPRINT_POLICYS.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "BLUEPRINT-POLICYS");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "SHORT-NAME-PATTERN"))
        {
          bool bEndTag;
          applicationArrayDataType.m_SHORT_NAME_PATTERN = STRING.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "SHORT-NAME-PATTERN");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "VARIATION-POINT"))
        {
          bool bEndTag;
          applicationArrayDataType.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "VARIATION-POINT");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "SW-DATA-DEF-PROPS"))
        {
          bool bEndTag;
          applicationArrayDataType.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "SW-DATA-DEF-PROPS");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "DYNAMIC-ARRAY-SIZE-PROFILE"))
        {
          bool bEndTag;
          applicationArrayDataType.m_DYNAMIC_ARRAY_SIZE_PROFILE = STRING.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "DYNAMIC-ARRAY-SIZE-PROFILE");
        }
        --scanner.depth;
        if (ScanStartTag(scanner, "ELEMENT"))
        {
          bool bEndTag;
          applicationArrayDataType.m_ELEMENT = APPLICATION_ARRAY_ELEMENT.FromScanner(scanner, out bEndTag);
          if (bEndTag)
            ScanEndTag(scanner, "ELEMENT");
        }
        --scanner.depth;
      }
      // ScanEndTag does not skip whitespace itself, so trailing whitespace is consumed here,
      // letting the caller's end-tag check see "</" at iPos.
      scanner.SkipWS();
      return applicationArrayDataType;
    }
  }
}
