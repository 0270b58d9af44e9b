/*
 * Writes one INSTANTIATION-DATA-DEF-PROPS element as XML and reads it back into an object. Writing
 * runs ToXml into ToXmlInternal, which emits the start tag with optional xsi:type, S and T
 * attributes, then hands each non-null child to that child's own ToXml in a fixed order, then
 * writes the end tag. Reading runs FromXml into FromXmlInternal, which works directly on the
 * scanner's shared position, tag-name stack and character buffer. It first loops over the
 * attributes, then tries each optional child in the same fixed order, delegating to the child
 * type's FromXmlInternal and consuming that child's closing tag. Both public entry points call
 * Internals.InitialiseInternals before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INSTANTIATION_DATA_DEF_PROPS;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
  public partial class INSTANTIATION_DATA_DEF_PROPS : ARObjectBase
  {
    /// <summary>
    /// Each child field holds null while its element is absent, and a null child is left out of the
    /// XML.
    /// </summary>
    protected AUTOSAR_PARAMETER_REF m_PARAMETER_INSTANCE;
    protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
    protected AUTOSAR_VARIABLE_REF m_VARIABLE_INSTANCE;
    protected VARIATION_POINT m_VARIATION_POINT;
    // Children
    public AUTOSAR_PARAMETER_REF PARAMETER_INSTANCE
    {
      get
      {
        return m_PARAMETER_INSTANCE;
      }
      set
      {
        m_PARAMETER_INSTANCE = value;
      } 
    } 
    public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS
    {
      get
      {
        return m_SW_DATA_DEF_PROPS;
      }
      set
      {
        m_SW_DATA_DEF_PROPS = value;
      } 
    } 
    public AUTOSAR_VARIABLE_REF VARIABLE_INSTANCE
    {
      get
      {
        return m_VARIABLE_INSTANCE;
      }
      set
      {
        m_VARIABLE_INSTANCE = value;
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

    /// <summary>
    /// Public writer that adds a CRLF after the element's end tag; nested children are written
    /// through ToXmlInternal without that trailing line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Internals.InitialiseInternals();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Space estimate for the start and end tags only, as children reserve their own space. With
      // sTag "X", m_S null and m_T "ab" it is (5+1+5+0)+(5+16)+28+12 = 72.
      int nSize =  // Fixed length fields
                   (5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8))) + 
                   (5 + (m_T == null ? 0 : (m_T.Length * 8))) + 
                   (28) + 
                   // Last tag
                   12;
      sbXml.EnsureCapacity((uint)nSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name.
      if (sType != "INSTANTIATION-DATA-DEF-PROPS")
      {
        sbXml.Write(" xsi:type=\"INSTANTIATION-DATA-DEF-PROPS\"");
      }
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      // The start tag is always closed with '>', so even an element with no children is written as
      // a start and end tag pair.
      sbXml.Write('>', '\r', '\n');
      // Children are written in the same order that FromXmlInternal looks for them, so output from
      // this method is read back in a single pass.
      if (m_PARAMETER_INSTANCE != null)
      {
        m_PARAMETER_INSTANCE.ToXml(sbXml, "PARAMETER-INSTANCE", "AUTOSAR-PARAMETER-REF");
      }
      if (m_SW_DATA_DEF_PROPS != null)
      {
        m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
      }
      if (m_VARIABLE_INSTANCE != null)
      {
        m_VARIABLE_INSTANCE.ToXml(sbXml, "VARIABLE-INSTANCE", "AUTOSAR-VARIABLE-REF");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      sbXml.WriteEndTag(sTag);
    }
 
    /// <summary>
    /// Parses a whole string whose root is this element; the end-tag flag from FromXmlInternal is
    /// discarded here.
    /// </summary>
    public static INSTANTIATION_DATA_DEF_PROPS FromXml(string sXml)
    {
      Internals.InitialiseInternals();
      using (XmlScanner oScanner = new XmlScanner(sXml, "INSTANTIATION-DATA-DEF-PROPS", false))
      {
        bool bScanEndTag;
        return FromXmlInternal(oScanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner to sit just after the tag name. bScanEndTag is set to true when the
    /// start tag ended with '&gt;' and children were scanned, otherwise it takes the value from
    /// SkipWhiteSpaceToEndCheck, and the caller uses it to decide whether a closing tag follows.
    /// </summary>
    internal static INSTANTIATION_DATA_DEF_PROPS FromXmlInternal(XmlScanner oScanner, out bool bScanEndTag)
    {
      INSTANTIATION_DATA_DEF_PROPS oObject = new INSTANTIATION_DATA_DEF_PROPS();
      // Attributes
      bool bFoundS = false;
      bool bFoundT = false;
      while (true)
      {
        oScanner.SkipWhiteSpace();
        // The count given to SetRemainingBytes matches the characters the next match reads, here
        // the two in "S=".
        oScanner.SetRemainingBytes(2);
        oScanner.m_sKeyword = "S";
        if (MatchesAt(oScanner, 0, "S="))
        {
          oScanner.m_nPos += 2;
          // A repeated S attribute throws rather than overwriting the earlier value.
          if (bFoundS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", oScanner.m_sTag);
          }
          oObject.m_S = oScanner.ScanUnescapedString();
          bFoundS = true;
        }
        else
        {
          oScanner.m_sKeyword = "T";
          if (MatchesAt(oScanner, 0, "T="))
          {
            oScanner.m_nPos += 2;
            if (bFoundT)
            {
              throw new XmlScanException(Error.DuplicateAttribute, "T", oScanner.m_sTag);
            }
            oObject.m_T = oScanner.ScanUnescapedString();
            bFoundT = true;
          }
          else
          {
            // Only '>' or "/>" ends the attribute loop, and neither is consumed here; any other
            // text goes to UnknownAttribute.
            if ((CharAt(oScanner, 0) == '>') || ((CharAt(oScanner, 0) == '/') && (CharAt(oScanner, 1) == '>')))
            {
              break;
            }
            oScanner.UnknownAttribute();
          }
        }
      }
      // m_sKeyword is set before each attribute match and cleared once the attribute loop ends.
      oScanner.m_sKeyword = null;
      bScanEndTag = true;
      // Skip past '>' 
      if (CharAt(oScanner, 0) == '>')
      {
        oScanner.m_nPos++;
      }
      else
      {
        // The "/>" case is handed to SkipWhiteSpaceToEndCheck, whose result decides whether
        // children are scanned.
        bScanEndTag = oScanner.SkipWhiteSpaceToEndCheck();
      }
      if (bScanEndTag)
      {
        // Children
        oScanner.SkipWhiteSpace();
        // The child tag name is pushed onto the scanner's tag stack before the match and popped
        // afterwards, whether or not the child was found.
        oScanner.m_nStackPos++;
        oScanner.m_asTagName[oScanner.m_nStackPos] = "PARAMETER-INSTANCE";
        // The value is 20 because "<PARAMETER-INSTANCE" is 19 characters and IsEndOfTagName reads
        // one more at offset 19.
        oScanner.SetRemainingBytes(20);
        if (MatchesAt(oScanner, 0, "<PARAMETER-INSTANCE") && oScanner.IsEndOfTagName(19))
        {
          oScanner.m_nPos += 19;
          bool bChildScanned;
          oObject.m_PARAMETER_INSTANCE = AUTOSAR_PARAMETER_REF.FromXmlInternal(oScanner, out bChildScanned);
          if (bChildScanned)
          {
            // The closing "</PARAMETER-INSTANCE" is 20 characters, plus the '>' checked at offset
            // 0 after advancing, which gives 21.
            oScanner.SetRemainingBytes(21);
            if (!MatchesAt(oScanner, 0, "</PARAMETER-INSTANCE"))
            {
              oScanner.AutoSARExceptionExtraTag("PARAMETER-INSTANCE");
            }
            // Skip past '>'
            oScanner.m_nPos += 20;
            if (CharAt(oScanner, 0) == '>')
            {
              oScanner.m_nPos++;
            }
            else
            {
              oScanner.ExpectedTagClose();
            }
          }
        } // if Child found in XML
        // The stack is popped here so the next child starts again from this element's level.
        oScanner.m_nStackPos--;
        oScanner.SkipWhiteSpace();
        oScanner.m_nStackPos++;
        oScanner.m_asTagName[oScanner.m_nStackPos] = "SW-DATA-DEF-PROPS";
        oScanner.SetRemainingBytes(19);
        if (MatchesAt(oScanner, 0, "<SW-DATA-DEF-PROPS") && oScanner.IsEndOfTagName(18))
        {
          oScanner.m_nPos += 18;
          bool bChildScanned;
          // The full namespace makes this resolve to the type rather than to the property with the
          // same name.
          oObject.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.FromXmlInternal(oScanner, out bChildScanned);
          if (bChildScanned)
          {
            oScanner.SetRemainingBytes(20);
            if (!MatchesAt(oScanner, 0, "</SW-DATA-DEF-PROPS"))
            {
              oScanner.AutoSARExceptionExtraTag("SW-DATA-DEF-PROPS");
            }
            // Skip past '>'
            oScanner.m_nPos += 19;
            if (CharAt(oScanner, 0) == '>')
            {
              oScanner.m_nPos++;
            }
            else
            {
              oScanner.ExpectedTagClose();
            }
          }
        } // if Child found in XML
        oScanner.m_nStackPos--;
        oScanner.SkipWhiteSpace();
        oScanner.m_nStackPos++;
        oScanner.m_asTagName[oScanner.m_nStackPos] = "VARIABLE-INSTANCE";
        oScanner.SetRemainingBytes(19);
        if (MatchesAt(oScanner, 0, "<VARIABLE-INSTANCE") && oScanner.IsEndOfTagName(18))
        {
          oScanner.m_nPos += 18;
          bool bChildScanned;
          oObject.m_VARIABLE_INSTANCE = AUTOSAR_VARIABLE_REF.FromXmlInternal(oScanner, out bChildScanned);
          if (bChildScanned)
          {
            oScanner.SetRemainingBytes(20);
            if (!MatchesAt(oScanner, 0, "</VARIABLE-INSTANCE"))
            {
              oScanner.AutoSARExceptionExtraTag("VARIABLE-INSTANCE");
            }
            // Skip past '>'
            oScanner.m_nPos += 19;
            if (CharAt(oScanner, 0) == '>')
            {
              oScanner.m_nPos++;
            }
            else
            {
              oScanner.ExpectedTagClose();
            }
          }
        } // if Child found in XML
        oScanner.m_nStackPos--;
        oScanner.SkipWhiteSpace();
        oScanner.m_nStackPos++;
        oScanner.m_asTagName[oScanner.m_nStackPos] = "VARIATION-POINT";
        oScanner.SetRemainingBytes(17);
        // "<VARIATION-POINT" is 16 characters, so the name test runs at offset 16 and 17
        // characters are requested.
        if (MatchesAt(oScanner, 0, "<VARIATION-POINT") && oScanner.IsEndOfTagName(16))
        {
          oScanner.m_nPos += 16;
          bool bChildScanned;
          oObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(oScanner, out bChildScanned);
          if (bChildScanned)
          {
            oScanner.SetRemainingBytes(18);
            if (!MatchesAt(oScanner, 0, "</VARIATION-POINT"))
            {
              oScanner.AutoSARExceptionExtraTag("VARIATION-POINT");
            }
            // Skip past '>'
            oScanner.m_nPos += 17;
            if (CharAt(oScanner, 0) == '>')
            {
              oScanner.m_nPos++;
            }
            else
            {
              oScanner.ExpectedTagClose();
            }
          }
        } // if Child found in XML
        oScanner.m_nStackPos--;
        // Trailing whitespace is skipped so that the caller finds its closing tag at the current
        // position.
        oScanner.SkipWhiteSpace();
      }
      else
      {
        // End of start tag <INSTANTIATION-DATA-DEF-PROPS>
        oScanner.SkipWhiteSpace();
      }
      // When the element was self-closed, only S and T can be set and all four children stay null.
      return oObject;
    }

    /// <summary>
    /// Reads one UTF-16 character from the scanner's raw buffer at the current position plus
    /// nOffset through an unsafe pointer, with no bounds check in this method.
    /// </summary>
    private static unsafe char CharAt(XmlScanner oScanner, uint nOffset)
    {
      return ((char*)oScanner.m_pBuffer)[oScanner.m_nPos + nOffset];
    }

    /// <summary>
    /// Compares sText character by character, with case counting, starting at nOffset from the
    /// current position, and returns false at the first mismatch without moving the position.
    /// </summary>
    private static bool MatchesAt(XmlScanner oScanner, uint nOffset, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (CharAt(oScanner, nOffset + (uint)i) != sText[i])
        {
          return false;
        }
      }
      return true;
    }
  } // class INSTANTIATION_DATA_DEF_PROPS

} // namespace ValreRex.ASLL
#pragma warning restore 1591
