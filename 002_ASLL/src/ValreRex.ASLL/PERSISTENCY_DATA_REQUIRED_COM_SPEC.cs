/*
 * Reads and writes one PERSISTENCY-DATA-REQUIRED-COM-SPEC XML element: optional S and T attributes
 * plus two optional children, DATA-ELEMENT-REF and INIT-VALUE. ToXml2 writes the start tag and its
 * attributes, then each non-null child through that child's ToXml, then the end tag. FromXml wraps
 * a string in a scanner and calls FromXml2. FromXml2 works directly on the scanner's character
 * buffer and moves the shared cursor m_iT past whatever it consumes. It hands over to a child's
 * FromXml2 right after that child's start-tag name, and it reads the children once each, in a
 * fixed order.
 */
using XmlScanBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DATA_REQUIRED_COM_SPEC;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PERSISTENCY_DATA_REQUIRED_COM_SPEC : ARObjectBase
  {
    /// <summary>
    /// Optional child. When it is null, no DATA-ELEMENT-REF element is written, and it stays null
    /// after parsing if the element is absent.
    /// </summary>
    protected PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF m_DATA_ELEMENT_REF;
    public PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF DATA_ELEMENT_REF
    {
      get { return m_DATA_ELEMENT_REF; }
      set { m_DATA_ELEMENT_REF = value; }
    }

    protected PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE m_INIT_VALUE;
    public PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE INIT_VALUE
    {
      get { return m_INIT_VALUE; }
      set { m_INIT_VALUE = value; }
    }

    /// <summary>
    /// ToXml2 does not write a trailing line break, so this wrapper appends CRLF after the element.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      StackTraceHelper.EnterNamespace();
      ToXml2(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is a size estimate that allows 8 per attribute character to cover escaping. For
      // example, sTag "X", a null S and a three-character T give 5+1+5+0+5+24+34+12 = 86.
      int lLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 34 + 12;
      sbXml.SetCapacity((uint)lLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the type the caller expects differs from this class's type
      // name.
      if (sType != "PERSISTENCY-DATA-REQUIRED-COM-SPEC")
      {
        sbXml.Append(" xsi:type=\"PERSISTENCY-DATA-REQUIRED-COM-SPEC\"");
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      // The start tag always ends with '>' and a line break, so an element without children is
      // still written as a separate start tag and end tag.
      sbXml.Append('>', '\r', '\n');
      if (m_DATA_ELEMENT_REF != null)
      {
        m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "PERSISTENCY-DATA-REQUIRED-COM-SPECDATA-ELEMENT-REF");
      }
      if (m_INIT_VALUE != null)
      {
        m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE");
      }
      sbXml.AppendEndTag(sTag);
    }

    public static PERSISTENCY_DATA_REQUIRED_COM_SPEC FromXml(string sXml)
    {
      StackTraceHelper.EnterNamespace();
      using (XmlScanBase s = new XmlScanBase(sXml, "PERSISTENCY-DATA-REQUIRED-COM-SPEC", false))
      {
        bool bScanEndTag;
        return FromXml2(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just past the start-tag name. On return, bScanEndTag tells whether the
    /// element had content, and when it is true the caller must check the end tag at the cursor.
    /// </summary>
    internal static unsafe PERSISTENCY_DATA_REQUIRED_COM_SPEC FromXml2(XmlScanBase s, out bool bScanEndTag)
    {
      PERSISTENCY_DATA_REQUIRED_COM_SPEC x = new PERSISTENCY_DATA_REQUIRED_COM_SPEC();
      // These flags record which attributes have already been read, so a repeated attribute is
      // rejected instead of overwriting the first value.
      bool bS = false;
      bool bT = false;
      while (true)
      {
        s.ScanSpacesStd();
        // Asks for at least two readable characters before the compare reads two UTF-16 characters
        // as one 32-bit value.
        s.SetScanMinChars(2);
        s.CurrAttrib = "S";
        // m_iT counts UTF-16 characters, hence the byte offset m_iT * 2. When this matches, the
        // two compared characters are skipped and the value is stored in m_S.
        if (*(uint*)((byte*)s.m_pBegin + s.m_iT * 2) == 3997779u)
        {
          s.m_iT += 2;
          if (bS)
          {
            throw new XmlScanException(Error.ATTRIBUTE_EXIST, "S", s.m_sAttention);
          }
          x.m_S = s.ScanAttrValue();
          bS = true;
        }
        else
        {
          s.CurrAttrib = "T";
          if (*(uint*)((byte*)s.m_pBegin + s.m_iT * 2) == 3997780u)
          {
            s.m_iT += 2;
            if (bT)
            {
              throw new XmlScanException(Error.ATTRIBUTE_EXIST, "T", s.m_sAttention);
            }
            x.m_T = s.ScanAttrValue();
            bT = true;
          }
          else
          {
            // The attribute loop ends only at '>' or '/>'. Any other text is passed to
            // FindErrorAttr.
            if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '>' || *(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '/' && *(char*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) == '>')
            {
              break;
            }
            s.FindErrorAttr();
          }
        }
      }
      s.CurrAttrib = null;
      bScanEndTag = true;
      // A plain '>' keeps bScanEndTag true, meaning content follows. Otherwise
      // ScanClosingAngleBracketAfterAttributes consumes the rest of the tag, and its result
      // decides whether children and an end tag are scanned.
      if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '>')
      {
        s.m_iT++;
      }
      else
      {
        bScanEndTag = s.ScanClosingAngleBracketAfterAttributes();
      }
      if (bScanEndTag)
      {
        s.ScanSpacesStd();
        // Each child is tried one level deeper, with its expected tag name stored in m_aTags. The
        // level is lowered again afterwards, whether or not the child matched.
        s.m_iLevel++;
        s.m_aTags[s.m_iLevel] = "DATA-ELEMENT-REF";
        s.SetScanMinChars(18);
        // Each long comparison subtracts a constant from a four-character chunk, and the
        // differences are ORed together, so the result is zero only when every chunk matches. The
        // single-character tests before it reject most other text cheaply.
        if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '<' && *(char*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) == 'D' && (*(long*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) - 18296234267705412L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 5) * 2) - 19422099815071789L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 9) * 2) - 23644233055666253L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 13) * 2) - 19703544727863341L) == 0L && s.TestNextChars(17u))
        {
          s.m_iT += 17;
          bool bScanEndTag2;
          x.m_DATA_ELEMENT_REF = PERSISTENCY_DATA_REQUIRED_COM_SPECDATA_ELEMENT_REF.FromXml2(s, out bScanEndTag2);
          // When the child had content, its end tag must come next. A mismatch goes to
          // ScanErrorEndTag.
          if (bScanEndTag2)
          {
            s.SetScanMinChars(19);
            if (((long)(ulong)(*(uint*)((byte*)s.m_pBegin + s.m_iT * 2) - 3080252u) | *(long*)((byte*)s.m_pBegin + (s.m_iT + 2) * 2) - 18296234267705412L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 6) * 2) - 19422099815071789L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 10) * 2) - 23644233055666253L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 14) * 2) - 19703544727863341L) != 0L)
            {
              s.ScanErrorEndTag("DATA-ELEMENT-REF");
            }
            // Moves past the compared end-tag text, then accepts '>' directly or leaves it to
            // SkipClosingAngleBracket.
            s.m_iT += 18;
            if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '>')
            {
              s.m_iT++;
            }
            else
            {
              s.SkipClosingAngleBracket();
            }
          }
        }
        // Because each child is tried only once and in this order, a DATA-ELEMENT-REF placed after
        // INIT-VALUE, or a repeated child, is not consumed here.
        s.m_iLevel--;
        s.ScanSpacesStd();
        s.m_iLevel++;
        s.m_aTags[s.m_iLevel] = "INIT-VALUE";
        s.SetScanMinChars(12);
        if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '<' && *(char*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) == 'I' && (*(long*)((byte*)s.m_pBegin + (s.m_iT + 1) * 2) - 23644211581419593L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 5) * 2) - 21392377408520237L | (long)(ulong)(*(uint*)((byte*)s.m_pBegin + (s.m_iT + 9) * 2) - 4522069u)) == 0L && s.TestNextChars(11u))
        {
          s.m_iT += 11;
          bool bScanEndTag3;
          x.m_INIT_VALUE = PERSISTENCY_DATA_REQUIRED_COM_SPECINIT_VALUE.FromXml2(s, out bScanEndTag3);
          if (bScanEndTag3)
          {
            s.SetScanMinChars(13);
            if (((long)(ulong)(*(uint*)((byte*)s.m_pBegin + s.m_iT * 2) - 3080252u) | *(long*)((byte*)s.m_pBegin + (s.m_iT + 2) * 2) - 23644211581419593L | *(long*)((byte*)s.m_pBegin + (s.m_iT + 6) * 2) - 21392377408520237L | (long)(ulong)(*(uint*)((byte*)s.m_pBegin + (s.m_iT + 10) * 2) - 4522069u)) != 0L)
            {
              s.ScanErrorEndTag("INIT-VALUE");
            }
            s.m_iT += 12;
            if (*(char*)((byte*)s.m_pBegin + s.m_iT * 2) == '>')
            {
              s.m_iT++;
            }
            else
            {
              s.SkipClosingAngleBracket();
            }
          }
        }
        s.m_iLevel--;
        // Skips trailing whitespace so that the caller's end-tag compare starts exactly at '<'.
        s.ScanSpacesStd();
      }
      else
      {
        s.ScanSpacesStd();
      }
      // Any attribute or child not found stays null in the returned object.
      return x;
    }
  } // PERSISTENCY_DATA_REQUIRED_COM_SPEC
} // ValreRex.ASLL
