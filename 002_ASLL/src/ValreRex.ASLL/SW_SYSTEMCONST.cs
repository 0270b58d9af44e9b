/*
 * Writes one SW-SYSTEMCONST element to XML and reads one back through a character scanner. The
 * fields S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
 * ANNOTATIONS are not declared in this class, so they come from the ARIdentifiable base chain.
 * ToXml delegates to ToXmlEx, which writes the start tag and its attributes, then each non-null
 * child in a fixed order. The string FromXml wraps its input in a scanner and calls the scanner
 * overload. That overload reads attributes in any order, then reads children in the same fixed
 * order with the help of ScanChildStart, ScanChildEnd and Matches.
 */
using XmlSpanScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONST;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// SW_SYSTEMCONST
  /// </summary>
  public class SW_SYSTEMCONST : ARIdentifiable 
  {
    // ===========================================================================
    //  Properties
    // ===========================================================================
    protected SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;


    /// <summary>
    /// Gets or sets the SHORT-NAME-FRAGMENTS.
    /// <para>1</para>
    /// </summary>
    public SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
    /// <summary>
    /// Gets or sets the VARIATION-POINT.
    /// <para>1</para>
    /// </summary>
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
    /// <summary>
    /// Gets or sets the SW-DATA-DEF-PROPS.
    /// <para>1</para>
    /// </summary>
    public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS { get { return m_SW_DATA_DEF_PROPS; } set { m_SW_DATA_DEF_PROPS = value; } }

    // ===========================================================================
    /// <summary>
    /// Write this object as XML.
    /// </summary>
    /// <param name="sbXml">XML builder.</param>
    /// <param name="sTag">Tag.</param>
    /// <param name="sType">Type.</param>
    // ===========================================================================
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      ToXmlEx(sbXml, sTag, sType);
      // ToXmlEx stops at the end tag, so this CRLF is what makes each element written through
      // ToXml finish with a line break.
      sbXml.Append('\r', '\n');
    }

    // ===========================================================================
    //  MakeXml
    // ===========================================================================

    /// <summary>
    /// XML this element.
    /// </summary>
    /// <param name="sbXml">XML builder.</param>
    /// <param name="sTag">XML tag.</param>
    /// <param name="sType">XML type, if needed.</param>
    internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the start tag's length, allowing eight output chars per attribute char so that
      // encoded text fits. For example, with tag "SW-SYSTEMCONST" (14 chars), S and T null and a
      // 36-char UUID, the estimate is 5+14+5+0+5+0+8+288+26 = 351. Children are not counted here.
      int iLen = 5 + sTag.Length + 5 +  
      (m_S == null ? 0 : m_S.Length * 8) + 5 + 
      (m_T == null ? 0 : m_T.Length * 8) + 8 + 
      (m_UUID == null ? 0 : m_UUID.Length * 8) + 
      14 + 12; // Type name and extra.

      sbXml.EnsureAdditional((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs. A call
      // with "SW-SYSTEMCONST" omits it, and any other value adds it.
      if(sType != "SW-SYSTEMCONST")
      {
        sbXml.Append(" xsi:type=\"SW-SYSTEMCONST\"");          
      }

      // Null means the attribute is omitted, while an empty string still writes S="".
      if(m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendWithXmlEncoding(m_S);
        sbXml.Append('"');
      }
      if(m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendWithXmlEncoding(m_T);
        sbXml.Append('"');
      }
      if(m_UUID != null)
      {
        sbXml.Append(" UUID=\"");
        sbXml.AppendWithXmlEncoding(m_UUID);
        sbXml.Append('"');
      }

      // The start tag is closed with CRLF before any child is written.
      sbXml.Append('>', '\r', '\n');


      // The children must keep the order the parser reads them in. FromXml tests each name once
      // and in sequence, so an element written out of order would not be picked up.
      if(m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if(m_SHORT_NAME_FRAGMENTS != null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if(m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if(m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if(m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if(m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if(m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if(m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if(m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if(m_SW_DATA_DEF_PROPS != null)
      {
        m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
      }

      sbXml.EndElement(sTag);
    }


    // ===========================================================================
    /// <summary>
    /// Parse XML in this object. 
    /// </summary>
    /// <param name="sXml">XML to parse.</param>
    // ===========================================================================
    public static SW_SYSTEMCONST FromXml(string sXml)
    {
      // The scanner is disposed by the using block. The end-tag flag from the inner call is
      // discarded here.
      RuntimeGuard.Check();
      SW_SYSTEMCONST rtn = null;
      using(XmlSpanScanner s = new XmlSpanScanner(sXml, "SW-SYSTEMCONST", false))
      {
        rtn = FromXml(s, out bool bScanEndTag);
      }

      return rtn;
    }
    
    // ===========================================================================
    /// <summary>
    /// Initialize and parse XML from the scan.
    /// </summary>
    /// <param name="s">XML scanner.</param>
    /// <param name="bScanEndTag">True if we should scan an end tag after we read all child elements.</param>
    // ===========================================================================
    internal static unsafe SW_SYSTEMCONST FromXml(XmlSpanScanner s, out bool bScanEndTag)
    {
      // Reads attributes first, then children, and reports through bScanEndTag whether the caller
      // must still consume this element's end tag.
      SW_SYSTEMCONST o = new SW_SYSTEMCONST();

      // Each flag turns a second occurrence of the same attribute into a DuplicateValue exception.
      bool bS = false, bT = false, bUUID = false;
      while(true)
      {
        s.ScanStart();
        // Five chars are reserved because "UUID=" is the longest text compared from Pos in this
        // loop.
        s.EnsureAdditional(5);

        s.CurrentAttribute = "S";
        // The match is exact and case-sensitive, with no whitespace allowed before '='. An
        // attribute "SX=" fails here because 'X' is not '=', and it falls through to
        // ScanAttributeName.
        if(Matches(s, 0, "S="))
        {
          s.Pos += 2;
          // Pos has already moved past "S=" when a duplicate is detected, so the reported position
          // is just after the attribute name.
          if(bS){ throw new XmlScanException(Error.DuplicateValue, "S", s.POS); }
          o.m_S = s.ScanStringValue();
          bS = true;
          continue;
        }

        s.CurrentAttribute = "T";
        if(Matches(s, 0, "T="))
        {
          s.Pos += 2;
          if(bT){ throw new XmlScanException(Error.DuplicateValue, "T", s.POS); }
          o.m_T = s.ScanStringValue();
          bT = true;
          continue;
        }

        s.CurrentAttribute = "UUID";
        if(Matches(s, 0, "UUID="))
        {
          s.Pos += 5;
          if(bUUID){ throw new XmlScanException(Error.DuplicateValue, "UUID", s.POS); }
          o.m_UUID = s.ScanStringValue();
          bUUID = true;
          continue;
        }

        // Anything unrecognised that is not '>' or "/>" is consumed by ScanAttributeName, and the
        // loop continues.
        if(s.Buffer[s.Pos] == '>' || Matches(s, 0, "/>"))
        {
          break;
        }
        s.ScanAttributeName();
      }
      s.CurrentAttribute = null;

      // A plain '>' means child content follows. Otherwise, ScanStartTagEnd's result decides
      // whether children and an end tag are read.
      bScanEndTag = true;
      if(s.Buffer[s.Pos] == '>')
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.ScanStartTagEnd();
      }

      if(bScanEndTag)
      {
        // SHORT-NAME is the only required child. If it is absent, a RequiredElementMissing
        // exception is thrown at the current position.
        if(ScanChildStart(s, "SHORT-NAME"))
        {
          o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "SHORT-NAME");
          }
        }
        else { throw new XmlScanException(Error.RequiredElementMissing, "SHORT-NAME", s.POS); }
        // Depth is decremented whether or not the child matched, because ScanChildStart always
        // increments it. Skipping this would leave Depth and Path wrong for every later child.
        s.Depth--;

        // When an optional child is absent, ScanChildStart has only moved past leading content.
        // The next test therefore sees the same tag.
        if(ScanChildStart(s, "SHORT-NAME-FRAGMENTS"))
        {
          o.m_SHORT_NAME_FRAGMENTS = SW_SYSTEMCONSTSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "SHORT-NAME-FRAGMENTS");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "LONG-NAME"))
        {
          o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "LONG-NAME");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "DESC"))
        {
          o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "DESC");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "CATEGORY"))
        {
          o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "CATEGORY");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "ADMIN-DATA"))
        {
          o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "ADMIN-DATA");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "INTRODUCTION"))
        {
          o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "INTRODUCTION");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "ANNOTATIONS"))
        {
          o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "ANNOTATIONS");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "VARIATION-POINT"))
        {
          o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "VARIATION-POINT");
          }
        }
        s.Depth--;

        if(ScanChildStart(s, "SW-DATA-DEF-PROPS"))
        {
          o.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.FromXml(s, out bool bScanEnd);
          if(bScanEnd)
          {
            ScanChildEnd(s, "SW-DATA-DEF-PROPS");
          }
        }
        s.Depth--;

        // ScanChildEnd compares "</" directly at Pos without calling ScanStart, so this call
        // prepares the scanner before the caller reads the end tag.
        s.ScanStart();
      }
      else
      {
        // When there is no child content, the scanner is still advanced the same way before
        // returning.
        s.ScanStart();
      }
    
      return o;
    }

    // ===========================================================================
    /// <summary>
    /// Enter a child element and scan its start tag if it is the expected one.
    /// </summary>
    /// <param name="s">XML scanner.</param>
    /// <param name="sName">Element name.</param>
    /// <returns>True if the start tag was found and consumed.</returns>
    // ===========================================================================
    private static unsafe bool ScanChildStart(XmlSpanScanner s, string sName)
    {
      // Depth is increased and the name is recorded in Path even when the tag does not match, so
      // every caller must decrement Depth afterwards.
      s.ScanStart();
      s.Depth++;
      s.Path[s.Depth] = sName;
      // Space is reserved for '<', the name, and one more char for IsNameEnd. For example, "DESC"
      // reserves 6 chars.
      s.EnsureAdditional(sName.Length + 2);
      // IsNameEnd is tested at the offset just past the name, so a tag that only starts with the
      // expected name does not count as a match.
      if(s.Buffer[s.Pos] == '<' && Matches(s, 1, sName) && s.IsNameEnd((uint)(sName.Length + 1)))
      {
        // Pos is moved past '<' and the name, leaving it at the attribute list where the attribute
        // loop in FromXml begins. For example, "SHORT-NAME" (10 chars) advances Pos by 11.
        s.Pos += (uint)(sName.Length + 1);
        return true;
      }
      return false;
    }

    // ===========================================================================
    /// <summary>
    /// Scan the end tag of a child element.
    /// </summary>
    /// <param name="s">XML scanner.</param>
    /// <param name="sName">Element name.</param>
    // ===========================================================================
    private static unsafe void ScanChildEnd(XmlSpanScanner s, string sName)
    {
      // Space is reserved for "</", the name, and the char after it that is tested for '>'.
      s.EnsureAdditional(sName.Length + 3);
      if(!Matches(s, 0, "</") || !Matches(s, 2, sName))
      {
        s.ReportEndTagMismatch(sName);
      }
      // Pos is moved past "</" and the name. For example, "DESC" advances Pos by 6.
      s.Pos += (uint)(sName.Length + 2);
      // A '>' directly after the name is consumed here. Anything else, such as whitespace before
      // '>', is handled by ScanEndTagClose.
      if(s.Buffer[s.Pos] == '>')
      {
        s.Pos++;
      }
      else
      {
        s.ScanEndTagClose();
      }
    }

    // ===========================================================================
    /// <summary>
    /// Compare the text at the scan position plus an offset.
    /// </summary>
    /// <param name="s">XML scanner.</param>
    /// <param name="iOffset">Offset from the scan position.</param>
    /// <param name="sText">Text to compare.</param>
    // ===========================================================================
    private static unsafe bool Matches(XmlSpanScanner s, uint iOffset, string sText)
    {
      // The pointer reads are not bounds-checked, so callers must reserve enough chars with
      // EnsureAdditional first. The comparison is ordinal and case-sensitive, and an empty sText
      // always matches.
      char* p = s.Buffer + s.Pos + iOffset;
      for(int i = 0; i < sText.Length; i++)
      {
        if(p[i] != sText[i]) { return false; }
      }
      return true;
    }
  }
}
