/*
 * Writes a caption element with optional S and T attributes and up to four children, SHORT-NAME,
 * SHORT-NAME-FRAGMENTS, LONG-NAME and DESC, and parses it back. Writing hands each non-null child
 * to that child's own ToXml, together with its tag and declared type. Reading scans the attributes
 * first and then the children in that fixed order. The shared scanner is passed to each child's
 * FromXml, and the child's end tag is matched here whenever the child reports that it is still
 * pending. SHORT-NAME is the only required child. The scanner's Depth and ElementPath are raised
 * before each child and lowered after it.
 */
using ValreRex.Xml.Dialects.File_SDG_CAPTION;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
public partial class SDG_CAPTION : ARMultiLangReferrable
{
protected SDG_CAPTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;

public SDG_CAPTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
  get {
    return m_SHORT_NAME_FRAGMENTS;
  }
  set {
    m_SHORT_NAME_FRAGMENTS = value;
  }
}

public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC {
  get {
    return m_DESC;
  }
  set {
    m_DESC = value;
  }
}

/// <summary>
/// Runs the Sentry check, delegates to ToXmlCore, then writes CR LF after the end tag.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
  AppGuard.Runtime.Instance.Sentry();
  ToXmlCore(sbXml, sTag, sType);
  sbXml.Write('\r', '\n');
}

internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
{
  // The estimate covers only the start and end tags, since children reserve their own space in
  // their ToXml calls. For sTag "SDG-CAPTION" with S and T null, 5+11+5+5+11+12 gives 49.
  int nCc = 5 + sTag.Length + 5 + ((m_S!=null) ? (m_S.Length*8) : 0) + 5 + ((m_T!=null) ? (m_T.Length*8) : 0) + 11 + 12;
  sbXml.EnsureCapacity((uint)nCc);
  sbXml.Write('<');sbXml.Write(sTag);
  // xsi:type is written only when the caller's declared type differs from this element's own type
  // name.
  if(sType!="SDG-CAPTION") sbXml.Write(" xsi:type=\"SDG-CAPTION\"");
  if (m_S != null)
  {
    sbXml.Write(" S=\"");sbXml.WriteAttribute(m_S);sbXml.Write('"');
  }
  if (m_T != null)
  {
    sbXml.Write(" T=\"");sbXml.WriteAttribute(m_T);sbXml.Write('"');
  }
  // The start tag ends with a line break so each child begins on its own line. Children are
  // written in the same order the parser expects them.
  sbXml.Write('>', '\r', '\n');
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
  sbXml.WriteEndTag(sTag);
}

/// <summary>
/// Parses a standalone string rooted at SDG-CAPTION, and the using block disposes the scanner when
/// parsing ends.
/// </summary>
public static SDG_CAPTION FromXml(string sXml)
{
  AppGuard.Runtime.Instance.Sentry();
  using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "SDG-CAPTION", false))
  {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
  }
}

/// <summary>
/// Attributes follow the same packed-comparison pattern as the other parsers: S and T are read, a
/// duplicate raises Xml_DoubleAttribute, and any other attribute is skipped until '&gt;' or '/&gt;'
/// is reached.
/// </summary>
internal unsafe static SDG_CAPTION FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
  SDG_CAPTION result=new SDG_CAPTION();
  bool bSeenAttributeS=false;
  bool bSeenAttributeT=false;
  
  // Attribut-Handling

  for (;;)
  {
    // Two characters suffice because both recognised names, S= and T=, are two characters long.
    s.SkipWhitespace();s.EnsureCapacity(2);
    s.m_strNameInError="S";
    if (*((uint *) (s.Txt + (s.Offset) * 2)) == (uint)3997779u)
    {
      // "S="
      s.Offset += 2u;
      if(bSeenAttributeS) throw new XmlScanException(Error.Xml_DoubleAttribute, "S", s.BufErr);
      result.m_S = s.ReadAttributeValue();
      bSeenAttributeS = true;

    }
    else
    {
      s.m_strNameInError="T";
      if (*((uint *) (s.Txt + (s.Offset) * 2)) == (uint)3997780u)
      {
        // "T="
        s.Offset += 2u;
        if(bSeenAttributeT) throw new XmlScanException(Error.Xml_DoubleAttribute, "T", s.BufErr);
        result.m_T = s.ReadAttributeValue();
        bSeenAttributeT = true;

      }
      else
      {
        if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */ || *((ushort *) (s.Txt + (s.Offset) * 2)) == 47 /* '/' */ && *((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 62 /* '>' */ ) break;
        s.SkipAttribute();
      }
    }
  }
  s.m_strNameInError=null;

  // When ScanTagEnd returns false, no children are read and the method returns after skipping
  // whitespace, so every child stays null.
  bScanEndTag=true;if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */)
  {
    s.Offset++;
  }
  else
  {
    bScanEndTag=s.ScanTagEnd();
  }
  if(bScanEndTag)
  {
    // Element-Handling

    s.SkipWhitespace();s.Depth++;s.ElementPath[s.Depth]="SHORT-NAME";s.EnsureCapacity(12);

    // A tag matches only when '<', the first letter and the packed remainder all agree and
    // IsNameEnd accepts the position after the name. This matters because '<SHORT-NAME' is also
    // how '<SHORT-NAME-FRAGMENTS' begins.
    if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 60 /* '<' */ && 
      *((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 83 /* 'S' */ && 
        (*((long *) (s.Txt + (s.Offset + 1) * 2)) - 23081287397408851L | *((long *) (s.Txt + (s.Offset + 5) * 2)) - 18296208496590932L | *((uint *) (s.Txt + (s.Offset + 9) * 2)) - 4522061u) == 0 && s.IsNameEnd(11))
    {
      s.Offset += 11u;
      // The child parser continues from just after the tag name and reports whether its end tag
      // must still be consumed here.
      bool haveEndTag___ns_capellaobj0;result.m_SHORT_NAME=IDENTIFIER.FromXml(s, out haveEndTag___ns_capellaobj0);
      if(haveEndTag___ns_capellaobj0)
      {
        s.EnsureCapacity(13 /* '<' '/' 'S' 'H' 'O' 'R' 'T' '-' 'N' 'A' 'M' 'E' '>' */);
        // The thirteen characters of '</SHORT-NAME>' are compared, and a mismatch calls
        // ThrowEndTagMismatch. After the name, a '>' is consumed directly; otherwise
        // SkipToTagClose is called.
        if ((*((uint *) (s.Txt + (s.Offset) * 2)) - 3080252u | *((long *) (s.Txt + (s.Offset + 2) * 2)) - 23081287397408851L | *((long *) (s.Txt + (s.Offset + 6) * 2)) - 18296208496590932L | *((uint *) (s.Txt + (s.Offset + 10) * 2)) - 4522061u) != 0) s.ThrowEndTagMismatch("SHORT-NAME");
        s.Offset += 12u;if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */)
        {
          s.Offset++;
        }
        else
        {
          s.SkipToTagClose();
        }
      }
    }
    else
    {
      // SHORT-NAME is mandatory, so any other next tag stops parsing with Xml_ElementMissing.
      throw new XmlScanException(Error.Xml_ElementMissing, "SHORT-NAME", s.BufErr);
    }
    // Depth is lowered after each child so that the next child is recorded at the same level.
    s.Depth--;
    s.SkipWhitespace();s.Depth++;s.ElementPath[s.Depth]="SHORT-NAME-FRAGMENTS";s.EnsureCapacity(22);

    // This child is optional, and so are LONG-NAME and DESC below. If the tag does not match,
    // nothing is consumed and the scan moves on to the next expected child.
    if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 60 /* '<' */ && 
      *((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 83 /* 'S' */ && 
        (*((long *) (s.Txt + (s.Offset + 1) * 2)) - 23081287397408851L | 
        *((long *) (s.Txt + (s.Offset + 5) * 2)) - 18296208496590932L | 
        *((long *) (s.Txt + (s.Offset + 9) * 2)) - 19703441647796301L | 
        *((long *) (s.Txt + (s.Offset + 13) * 2)) - 21673878153658450L | 
        *((long *) (s.Txt + (s.Offset + 17) * 2)) - 23362783849349189L) == 0 && s.IsNameEnd(21))
    {
      s.Offset += 21u;
      bool haveEndTag___ns_capellaobj0;result.m_SHORT_NAME_FRAGMENTS=SDG_CAPTIONSHORT_NAME_FRAGMENTS.FromXml(s, out haveEndTag___ns_capellaobj0);
      if(haveEndTag___ns_capellaobj0)
      {
        s.EnsureCapacity(23 /* '<' '/' 'S' 'H' 'O' 'R' 'T' '-' 'N' 'A' 'M' 'E' '-' 'F' 'R' 'A' 'G' 'M' 'E' 'N' 'T' 'S' '>' */);
        if ((*((uint *) (s.Txt + (s.Offset) * 2)) - 3080252u | *((long *) (s.Txt + (s.Offset + 2) * 2)) - 23081287397408851L | 
          *((long *) (s.Txt + (s.Offset + 6) * 2)) - 18296208496590932L | 
          *((long *) (s.Txt + (s.Offset + 10) * 2)) - 19703441647796301L | 
          *((long *) (s.Txt + (s.Offset + 14) * 2)) - 21673878153658450L | 
          *((long *) (s.Txt + (s.Offset + 18) * 2)) - 23362783849349189L) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
        s.Offset += 22u;if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */)
        {
          s.Offset++;
        }
        else
        {
          s.SkipToTagClose();
        }
      }
    }
    s.Depth--;
    s.SkipWhitespace();s.Depth++;s.ElementPath[s.Depth]="LONG-NAME";s.EnsureCapacity(11);

    if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 60 /* '<' */ && 
      *((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 76 /* 'L' */ && 
        (*((long *) (s.Txt + (s.Offset + 1) * 2)) - 19985058359083084L | *((long *) (s.Txt + (s.Offset + 5) * 2)) - 21673852384706605L | (*((ushort *) (s.Txt + (s.Offset + 9) * 2))) - 69) == 0 && s.IsNameEnd(10))
    {
      s.Offset += 10u;
      bool haveEndTag___ns_capellaobj0;result.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out haveEndTag___ns_capellaobj0);
      if(haveEndTag___ns_capellaobj0)
      {
        s.EnsureCapacity(12 /* '<' '/' 'L' 'O' 'N' 'G' '-' 'N' 'A' 'M' 'E' '>' */);
        if ((*((uint *) (s.Txt + (s.Offset) * 2)) - 3080252u | *((long *) (s.Txt + (s.Offset + 2) * 2)) - 19985058359083084L | *((long *) (s.Txt + (s.Offset + 6) * 2)) - 21673852384706605L | (*((ushort *) (s.Txt + (s.Offset + 10) * 2))) - 69) != 0) s.ThrowEndTagMismatch("LONG-NAME");
        s.Offset += 11u;if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */)
        {
          s.Offset++;
        }
        else
        {
          s.SkipToTagClose();
        }
      }
    }
    s.Depth--;
    s.SkipWhitespace();s.Depth++;s.ElementPath[s.Depth]="DESC";s.EnsureCapacity(6);

    if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 60 /* '<' */ && 
      *((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 68 /* 'D' */ && 
        *((long *) (s.Txt + (s.Offset + 1) * 2)) - 18859179926421572L == 0 && s.IsNameEnd(5))
    {
      s.Offset += 5u;
      bool haveEndTag___ns_capellaobj0;result.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out haveEndTag___ns_capellaobj0);
      if(haveEndTag___ns_capellaobj0)
      {
        s.EnsureCapacity(7 /* '<' '/' 'D' 'E' 'S' 'C' '>' */);
        if ((*((uint *) (s.Txt + (s.Offset) * 2)) - 3080252u | *((long *) (s.Txt + (s.Offset + 2) * 2)) - 18859179926421572L) != 0) s.ThrowEndTagMismatch("DESC");
        s.Offset += 6u;if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */)
        {
          s.Offset++;
        }
        else
        {
          s.SkipToTagClose();
        }
      }
    }
    s.Depth--;
    // Skips trailing whitespace after the last optional child, leaving the scanner at the next
    // non-whitespace character for the caller.
    s.SkipWhitespace();
  }
  else
  {
    s.SkipWhitespace();
  }
  return result;
}

}
}
