/*
 * Writes a GENERIC-MODEL-REFERENCE element as XML and reads it back with a pointer-based scanner.
 * On output, ToXml delegates to InternalToXmlСontents, which writes the start tag, any xsi:type,
 * the S, T, BASE and DEST attributes, the optional REF child and the end tag. On input, FromXml
 * builds a scanner over a string and calls ParseXml. ParseXml reads the attributes in any order
 * and then at most one REF child, handing the body of that child to REF.ParseXml. ParseXml never
 * consumes its own end tag: it reports through bScanEndTag whether the caller still has to read
 * one.
 */
using XmlParsing = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GENERIC_MODEL_REFERENCE;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class GENERIC_MODEL_REFERENCE : ARObjectBase 
  {
    protected string m_BASE;

    public string BASE
    {
      get
      {
        return m_BASE;
      }
      set
      {
        m_BASE = value;
      }
    }

    protected string m_DEST;

    public string DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }

    protected REF m_REF; 

    public REF REF
    {
      get
      {
        return m_REF;
      }
      set
      {
        m_REF = value;
      }
    }

    /// <summary>
    /// Adds a line break after the element that InternalToXmlСontents writes.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
    {
      Runtime.Guard.Verify();
      InternalToXmlСontents(sbXml, sTag, sType);
      sbXml.WriteLine();
    }

    internal void InternalToXmlСontents(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Upper estimate of the characters needed: fixed overheads plus eight units per character of
      // each attribute value. With sTag "X" and every value null it gives 67, and a BASE of "ab"
      // raises it to 83.
      int zz = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 8 + (m_DEST != null ? m_DEST.Length * 8 : 0) + 23 + 12;  
      sbXml.EnsureCapacity((uint)zz);

      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      // xsi:type is written only when the caller's expected type differs, so a caller passing
      // "GENERIC-MODEL-REFERENCE" gets a plain tag.
      if (sType != "GENERIC-MODEL-REFERENCE") 
      {
        sbXml.WriteString(" xsi:type=\"GENERIC-MODEL-REFERENCE\"");
      }
      // A null attribute is left out entirely, and each value that is present goes through the
      // encoding writer.
      if (m_S != null) 
      {
        sbXml.WriteString(" S=\"");
        sbXml.WriteString_Rare_WithEncoding(m_S);
        sbXml.WriteChar('"');
      }
      if (m_T != null) 
      {
        sbXml.WriteString(" T=\"");
        sbXml.WriteString_Rare_WithEncoding(m_T);
        sbXml.WriteChar('"');
      }
      if (m_BASE != null) 
      {
        sbXml.WriteString(" BASE=\"");
        sbXml.WriteString_Rare_WithEncoding(m_BASE);
        sbXml.WriteChar('"');
      }
      if (m_DEST != null) 
      {
        sbXml.WriteString(" DEST=\"");
        sbXml.WriteString_Rare_WithEncoding(m_DEST);
        sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>');
      sbXml.WriteChar('\r');
      sbXml.WriteChar('\n');

      if (m_REF != null) 
      {
        m_REF.ToXml(sbXml, "REF", "REF");
      }
      sbXml.WriteEndTag(sTag);
    }

    public static GENERIC_MODEL_REFERENCE FromXml(string sXml)
    {
      Runtime.Guard.Verify();
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GENERIC-MODEL-REFERENCE", false))
      {
        bool bScanEndTag;
        return ParseXml(s, out bScanEndTag);
      }
    }

    // parse the given XML
    internal static unsafe GENERIC_MODEL_REFERENCE ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // The scanner must stand just after the element name, because attribute matching starts at
      // s.Pos.
      GENERIC_MODEL_REFERENCE objRet = new GENERIC_MODEL_REFERENCE();

      bool bFound_S = false;
      bool bFound_T = false;
      bool bFound_BASE = false;
      bool bFound_DEST = false;

      // process attributes
      while(true)
      {
        s.SkipWs();

        // Five characters cover the longest prefix tested below, "BASE=", so the unaligned reads
        // stay inside the buffer.
        s.EnsureBuffer(5);
        s.CurrentAttribute = "S";

        if (*(uint*)(s.Buffer + s.Pos * 2) == 3997779) // "S="
        {
          s.Pos += 2;

          // A repeated attribute raises AttributeTwice rather than overwriting the first value.
          if (bFound_S)
          {
            throw new XmlScanException(Error.AttributeTwice, "S", s.Location);
          }

          objRet.m_S = s.ReadAttributeValue();
          bFound_S = true;
          continue;
        }

        s.CurrentAttribute = "T";

        if (*(uint*)(s.Buffer + s.Pos * 2) == 3997780) // "T="
        {
          s.Pos += 2;

          if (bFound_T)
          {
            throw new XmlScanException(Error.AttributeTwice, "T", s.Location);
          }

          objRet.m_T = s.ReadAttributeValue();
          bFound_T = true;
          continue;
        }

        s.CurrentAttribute = "BASE";

        // The first character is compared on its own as a cheap filter. Then each difference
        // between the read characters and the expected ones is zero only on a match, so the OR of
        // all the differences is zero only when all five characters match.
        if (*(ushort*)(s.Buffer + s.Pos * 2) == 66 && (*(Int64*)(s.Buffer + (s.Pos + 0) * 2) - 0x0045005300410042L | *(ushort*)(s.Buffer + (s.Pos + 4) * 2) - 61) == 0)
        { // "BASE="
          s.Pos += 5;

          if (bFound_BASE)
          {
            throw new XmlScanException(Error.AttributeTwice, "BASE", s.Location);
          }

          objRet.m_BASE = s.ReadAttributeValue();
          bFound_BASE = true;
          continue;
        }

        s.CurrentAttribute = "DEST";

        if (*(ushort*)(s.Buffer + s.Pos * 2) == 68 && (*(Int64*)(s.Buffer + (s.Pos + 0) * 2) - 0x0054005300450044L | *(ushort*)(s.Buffer + (s.Pos + 4) * 2) - 61) == 0)
        { // "DEST="
          s.Pos += 5;

          if (bFound_DEST)
          {
            throw new XmlScanException(Error.AttributeTwice, "DEST", s.Location);
          }

          objRet.m_DEST = s.ReadAttributeValue();
          bFound_DEST = true;
          continue;
        }

        // This check ends the attribute loop at the end of the start tag. Any other attribute that
        // none of the tests matched is skipped below and ignored.
        if (*(ushort*)(s.Buffer + s.Pos * 2) == 62 || *(ushort*)(s.Buffer + s.Pos * 2) == 47 && *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 62)
        {
          break;
        }

        s.SkipAttribute();
      }

      s.CurrentAttribute = null;

      // bScanEndTag stays true when a body and an end tag follow. Otherwise FinishStartTag
      // decides, and a false result skips the child parsing.
      bScanEndTag = true;

      if (*(ushort*)(s.Buffer + s.Pos * 2) == 62) 
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.FinishStartTag();
      }

      if (bScanEndTag)
      {
        s.SkipWs();
        // process REF (element)

        s.Depth++;
        // Depth and ElementStack are raised before the child test and restored afterwards, whether
        // or not REF is present.
        s.ElementStack[s.Depth] = "REF";

        s.EnsureBuffer(5);

        // IsNameEnd(4) rejects a longer name that merely begins with the same letters, so only an
        // exact REF tag is parsed.
        if (*(ushort*)(s.Buffer + s.Pos * 2) == 60 && *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 82 && (*(uint*)(s.Buffer + (s.Pos + 1) * 2) - 0x450052u | *(ushort*)(s.Buffer + (s.Pos + 3) * 2) - 70) == 0 && s.IsNameEnd(4))
        {
          s.Pos += 4;

          bool bIsSubclass;

          objRet.m_REF = ValreRex.ASLL.REF.ParseXml(s, out bIsSubclass);
          // When REF.ParseXml reports that an end tag remains, it is matched here. A mismatch
          // throws, and a close that is not immediate is passed over with SkipToTagEnd.
          if (bIsSubclass) // false, if we were already fully finished
          {
            s.EnsureBuffer(6);

            // end tag
            if (*(uint*)(s.Buffer + s.Pos * 2) - 0x2F003C != 0 || *(uint*)(s.Buffer + (s.Pos + 2) * 2) - 0x450052u != 0 || *(ushort*)(s.Buffer + (s.Pos + 4) * 2) - 70 != 0)
            {
              s.ThrowEndTagExpected("REF");
            }

            s.Pos += 5;

            if (*(ushort*)(s.Buffer + s.Pos * 2) == 62) 
            {
              s.Pos++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // REF is optional: if the next tag does not match, m_REF stays null and nothing is
        // consumed.
        s.Depth--;

        s.SkipWs();
      }
      else
      {
        s.SkipWs();
      }

      return objRet;
    }

  }
}
