/*
 * Represents a TRACE-REF element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, and text content in Value.
 * WriteXml writes the start tag with its attributes, the escaped text and the end tag. ReadXml
 * parses attributes in any order, then the text, and reports through bScanEndTag whether the end
 * tag still has to be consumed. TRACEABLE_TEXTTRACE_REFS drives ReadXml for each child and checks
 * that end tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRACEABLE_TEXTTRACE_REFSTRACE_REF;
using System;
using ValreRex;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class TRACEABLE_TEXTTRACE_REFSTRACE_REF : ARRefBase
  {
    protected TRACEABLE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public TRACEABLE__SUBTYPES_ENUM DEST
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
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      AutoInstrument.OnMethod();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append(/*\r\n*/'\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves an estimate made of fixed lengths for the tag, markup and attribute names, plus
      // eight per character of each present attribute. With sTag "TRACE-REF" and every optional
      // attribute null, it comes to 5+9+8+33+5+5+8+19+9+33+12 = 146.
      int size = 5 + sTag.Length + 8 + 33 + 5
        + (m_S != null ? m_S.Length << 3 : 0) + 5
        + (m_T != null ? m_T.Length << 3 : 0) + 8
        + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19
        + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9
        + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 33 + 12;
      sbXml.EnsureCapacity((uint)size);
      sbXml.Append(/*<*/'<');
      sbXml.Append(sTag);
      // An xsi:type attribute is added only when the caller passes a type name other than this
      // class's own.
      if (sType != /*TRACEABLE-TEXTTRACE-REFSTRACE-REF*/"TRACEABLE-TEXTTRACE-REFSTRACE-REF")
        sbXml.Append(/* xsi:type="TRACEABLE-TEXTTRACE-REFSTRACE-REF"*/" xsi:type=\"TRACEABLE-TEXTTRACE-REFSTRACE-REF\"");
      sbXml.Append(/* DEST="*/" DEST=\"");
      // Only values below 18 are looked up in EnumNames. A value of 18 or more writes DEST="" with
      // nothing between the quotes.
      if ((int)m_DEST < 18) sbXml.AppendRaw(EnumNames.TRACEABLE__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Append((char)'"');
      // Null optional attributes are omitted entirely; present ones are escaped before writing.
      if (m_S != null)
      {
        sbXml.Append(/* S="*/" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append((char)'"');
      }
      if (m_T != null)
      {
        sbXml.Append(/* T="*/" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append((char)'"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(/* BASE="*/" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append((char)'"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(/* BLUEPRINT-VALUE="*/" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append((char)'"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(/* INDEX="*/" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append((char)'"');
      }
      sbXml.Append(/*>*/'>');
      // A null Value leaves the element body empty.
      if (m_Value != null) sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }
    public static TRACEABLE_TEXTTRACE_REFSTRACE_REF FromXml(string sXml)
    {
      AutoInstrument.OnMethod();
      using (var ns = new XmlScanner(sXml, /*TRACE-REF*/"TRACE-REF", false))
      {
        bool b;
        return ReadXml(ns, out b);
      }
    }
    internal unsafe static TRACEABLE_TEXTTRACE_REFSTRACE_REF ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      TRACEABLE_TEXTTRACE_REFSTRACE_REF r = new TRACEABLE_TEXTTRACE_REFSTRACE_REF();
      // Keeps one flag per attribute, so a repeated attribute throws XML_DUPLICATE_ATTRIBUTE
      // instead of overwriting the first value.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      // ATTRIBUTES
      while (true)
      {
        s.SkipWhitespace();
        s.Require(16);
        // Holds the name of the attribute being tried, and is reset to null once the loop ends.
        s.CurrentAttribute = /*DEST*/ "DEST";
        // Each test checks one distinctive character first, then compares the name and '=' in a
        // single expression against the inline-marked constants. S and T need only one 32-bit read
        // to cover the name and '='.
        if (s.Buffer[s.Pos + 1] == /*E*/ 'E' && (*((long*)(s.Buffer + s.Pos)) - /*DEST*/ 23644254530502724L
          | *((ushort*)(s.Buffer + s.Pos + 4)) - /*=*/ 61) == 0)
        {
          s.Pos += 5;
          if (bDEST) throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, /*DEST*/ "DEST", s.Location);
          // DEST is parsed against the same EnumNames table that WriteXml uses, so written names
          // read back to the same values.
          r.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.TRACEABLE__SUBTYPES_ENUM);
          bDEST = true;
        }
        else
        {
          s.CurrentAttribute = /*S*/ "S";
          if (*((uint*)(s.Buffer + s.Pos)) == /*S=*/3997779u)
          {
            s.Pos += 2;
            if (bS) throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, /*S*/ "S", s.Location);
            r.m_S = s.ReadAttributeValue();
            bS = true;
          }
          else
          {
            s.CurrentAttribute = /*T*/ "T";
            if (*((uint*)(s.Buffer + s.Pos)) == /*T=*/3997780u)
            {
              s.Pos += 2;
              if (bT) throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, /*T*/ "T", s.Location);
              r.m_T = s.ReadAttributeValue();
              bT = true;
            }
            else
            {
              s.CurrentAttribute = /*BASE*/ "BASE";
              if (s.Buffer[s.Pos + 1] == /*A*/ 'A' && (*((long*)(s.Buffer + s.Pos)) - /*BASE*/ 19422129879580738L
                | *((ushort*)(s.Buffer + s.Pos + 4)) - /*=*/ 61) == 0)
              {
                s.Pos += 5;
                if (bBASE) throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, /*BASE*/ "BASE", s.Location);
                r.m_BASE = s.ReadAttributeValue();
                bBASE = true;
              }
              else
              {
                s.CurrentAttribute = /*BLUEPRINT-VALUE*/ "BLUEPRINT-VALUE";
                if (s.Buffer[s.Pos + 1] == /*L*/ 'L' && (*((long*)(s.Buffer + s.Pos)) - /*BLUE*/ 19422138470236226L
                  | *((long*)(s.Buffer + s.Pos + 4)) - /*PRIN*/ 21955361721417808L
                  | *((long*)(s.Buffer + s.Pos + 8)) - /*T-VA*/ 18296242856329300L
                  | *((long*)(s.Buffer + s.Pos + 12)) - /*LUE=*/ 17170269937664076L) == 0)
                {
                  s.Pos += 16;
                  if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, /*BLUEPRINT-VALUE*/ "BLUEPRINT-VALUE", s.Location);
                  r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.CurrentAttribute = /*INDEX*/ "INDEX";
                  if (s.Buffer[s.Pos + 1] == /*N*/ 'N' && (*((long*)(s.Buffer + s.Pos)) - /*INDE*/ 19422065455923273L
                    | *((uint*)(s.Buffer + s.Pos + 4)) - /*X=*/3997784u) == 0)
                  {
                    s.Pos += 6;
                    if (bINDEX) throw new XmlScanException(Error.XML_DUPLICATE_ATTRIBUTE, /*INDEX*/ "INDEX", s.Location);
                    r.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                  }
                  else
                  {
                    // END_ATTRIBUTES
                    if (s.Buffer[s.Pos] == /*>*/ '>' || s.Buffer[s.Pos] == /*/*/'/' && s.Buffer[s.Pos + 1] == /*>*/'>')
                      break;
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }

      }

      s.CurrentAttribute = null;
      // REQUIRED_ATTRIBUTES
      if (!bDEST) throw new XmlScanException(Error.XML_MISSING_ATTRIBUTE, /*TRACEABLE-TEXTTRACE-REFSTRACE-REF*/"TRACEABLE-TEXTTRACE-REFSTRACE-REF", s.Location);
      bScanEndTag = true;
      // A '>' means text follows. Otherwise CloseStartTagForValue decides, and a false result
      // skips text reading and leaves Value null.
      if (s.Buffer[s.Pos] == /*>*/ '>') s.Pos++;
      else bScanEndTag = s.CloseStartTagForValue();
      if (bScanEndTag)
      {
        // Value is ReadText's result joined to ReadTextEnd's. The caller then checks the end tag,
        // because bScanEndTag stays true on this path.
        string x = s.ReadText();
        r.m_Value = x + s.ReadTextEnd();
        s.SkipWhitespace();
      }
      else s.SkipWhitespace();
      return r;
    }
  }
}
