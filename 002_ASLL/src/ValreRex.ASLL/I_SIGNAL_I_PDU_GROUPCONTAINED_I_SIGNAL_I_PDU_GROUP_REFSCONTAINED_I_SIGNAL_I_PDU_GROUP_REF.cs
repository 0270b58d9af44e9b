/*
 * Reads and writes one reference element. Its text is the reference value, and its attributes are
 * a required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml and
 * FromXml are the public entry points and wrap WriteXml and ReadXml, which do the work on a writer
 * or scanner that enclosing elements share. Writing emits the start tag with its attributes, the
 * escaped Value and the end tag. Reading accepts the attributes in any order, then reads the text
 * and hands the end tag back to the caller through bScanEndTag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF
    : ARRefBase
  {
    /// <summary>
    /// Written by every WriteXml call and required by ReadXml, which stores the index that
    /// ReadEnumAttribute returns for the XmlNames table.
    /// </summary>
    protected I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text. When it is null the body is empty, and ReadXml fills it with any leading XML
    /// comment joined to the text.
    /// </summary>
    protected string m_Value;

    public I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM DEST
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


    /// <summary>
    /// Writes the element and then CR LF, so each call ends its own line; WriteXml alone leaves the
    /// line open.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed parts add up to 180, plus the tag length and 8 per char of each non-null optional
      // string. For a 34-char tag with only a 10-char S set, that gives 180 + 34 + 80 = 294.
      int iEstimatedSize = 5 + sTag.Length + 8 + 20 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 89 + 12;
      sbXml.EnsureCapacity((uint)iEstimatedSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is added only when the caller asks for a type name other than this
      // class's own.
      if (sType != "I-SIGNAL-I-PDU-GROUPCONTAINED-I-SIGNAL-I-PDU-GROUP-REFSCONTAINED-I-SIGNAL-I-PDU-GROUP-REF")
      {
        sbXml.Append(" xsi:type=\"I-SIGNAL-I-PDU-GROUPCONTAINED-I-SIGNAL-I-PDU-GROUP-REFSCONTAINED-I-SIGNAL-I-PDU-GROUP-REF\"");
      }

      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 1) sbXml.AppendRaw(I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM_XmlToCode.XmlNames[(int)m_DEST]);
      sbXml.Append('"');

      // Each optional attribute is written only when its field is non-null, always in the order S,
      // T, BASE, BLUEPRINT-VALUE, INDEX, with its value escaped.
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
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value still gets a full end tag, so this writer never produces a self-closing
      // element.
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Expects the element to be named CONTAINED-I-SIGNAL-I-PDU-GROUP-REF. The end-tag flag from
    /// ReadXml is dropped, and the using block disposes the scanner whether parsing returns or
    /// throws.
    /// </summary>
    public static I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();

      using (XmlScanner s = new XmlScanner(sXml, "CONTAINED-I-SIGNAL-I-PDU-GROUP-REF", false))
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Starts with the scanner inside the start tag, just before the attributes. bScanEndTag tells
    /// the caller whether a body and end tag follow that it must still consume.
    /// </summary>
    internal unsafe static I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF sInstance = new I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF();
      // One flag per attribute catches duplicates; bDEST_FOUND also enforces that DEST is present
      // after the loop.
      bool bDEST_FOUND = false;
      bool bS_FOUND = false;
      bool bT_FOUND = false;
      bool bBASE_FOUND = false;
      bool bBLUEPRINT_VALUE_FOUND = false;
      bool bINDEX_FOUND = false;

      while (true)
      {
        // Sixteen chars must be readable because the longest test, for BLUEPRINT-VALUE, reads four
        // 64-bit blocks covering offsets 0 to 15. CurrentAttribute is updated before each test so
        // the scanner holds the name being tried.
        s.SkipWhitespace(); s.EnsureCapacity(16); s.CurrentAttribute = "DEST";
        // Each test first checks one char as a cheap filter. It then subtracts fixed constants
        // from raw 64-bit, 32-bit or char reads of the buffer and ORs the differences, which is
        // zero only when every compared char matches.
        if (*(char*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) == 'E' &&
            (*(long*)((byte*)s.Buffer + s.Position * sizeof(char)) - 23644254530502724L |
            (long)(uint)(*(char*)((byte*)s.Buffer + (s.Position + 4) * sizeof(char)) - 61)) == 0)
        {
          // Skips the five compared chars so ReadEnumAttribute starts at the attribute value.
          s.Position += (uint)5;
          // A repeated attribute throws before its value is read, so the first value is never
          // overwritten.
          if (bDEST_FOUND) throw new XmlScanException(Error.ElementOccursMultipleTimes, "DEST", s.Location);
          sInstance.m_DEST = (I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM)s.ReadEnumAttribute(I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM_XmlToCode.XmlNames);
          bDEST_FOUND = true;
        }
        else
        {
          s.CurrentAttribute = "S";
          // A one-letter name and the char after it fit in a single 32-bit read, hence the
          // two-char advance.
          if ((*(uint*)((byte*)s.Buffer + s.Position * sizeof(char)) - 3997779) == 0)
          {
            s.Position += 2;
            if (bS_FOUND) throw new XmlScanException(Error.ElementOccursMultipleTimes, "S", s.Location);
            sInstance.m_S = s.ReadAttributeValue();
            bS_FOUND = true;
          }
          else
          {
            s.CurrentAttribute = "T";
            if ((*(uint*)((byte*)s.Buffer + s.Position * sizeof(char)) - 3997780) == 0)
            {
              s.Position += 2;
              if (bT_FOUND) throw new XmlScanException(Error.ElementOccursMultipleTimes, "T", s.Location);
              sInstance.m_T = s.ReadAttributeValue();
              bT_FOUND = true;
            }
            else
            {
              s.CurrentAttribute = "BASE";
              if (*(char*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) == 'A' &&
                  (*(long*)((byte*)s.Buffer + s.Position * sizeof(char)) - 19422129879580738L |
                  (long)(uint)(*(char*)((byte*)s.Buffer + (s.Position + 4) * sizeof(char)) - 61)) == 0)
              {
                s.Position += (uint)5;
                if (bBASE_FOUND) throw new XmlScanException(Error.ElementOccursMultipleTimes, "BASE", s.Location);
                sInstance.m_BASE = s.ReadAttributeValue();
                bBASE_FOUND = true;
              }
              else
              {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (*(char*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) == 'L' &&
                    (*(long*)((byte*)s.Buffer + s.Position * sizeof(char)) - 19422138470236226L |
                    *(long*)((byte*)s.Buffer + (s.Position + 4) * sizeof(char)) - 21955361721417808L |
                    *(long*)((byte*)s.Buffer + (s.Position + 8) * sizeof(char)) - 18296242856329300L |
                    *(long*)((byte*)s.Buffer + (s.Position + 12) * sizeof(char)) - 17170269937664076) == 0)
                {
                  s.Position += (uint)16;
                  if (bBLUEPRINT_VALUE_FOUND) throw new XmlScanException(Error.ElementOccursMultipleTimes, "BLUEPRINT-VALUE", s.Location);
                  sInstance.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  bBLUEPRINT_VALUE_FOUND = true;
                }
                else
                {
                  s.CurrentAttribute = "INDEX";
                  if (*(char*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) == 'N' &&
                      (*(long*)((byte*)s.Buffer + s.Position * sizeof(char)) - 19422065455923273L |
                      (long)(*(uint*)((byte*)s.Buffer + (s.Position + 4) * sizeof(char)) - 3997784u)) == 0)
                  {
                    s.Position += (uint)6;
                    if (bINDEX_FOUND) throw new XmlScanException(Error.ElementOccursMultipleTimes, "INDEX", s.Location);
                    sInstance.m_INDEX = s.ReadAttributeValue();
                    bINDEX_FOUND = true;
                  }
                  else if (*(char*)((byte*)s.Buffer + s.Position * sizeof(char)) == '>' ||
                      *(char*)((byte*)s.Buffer + s.Position * sizeof(char)) == '/' &&
                      *(char*)((byte*)s.Buffer + (s.Position + 1) * sizeof(char)) == '>') break;
                  else
                  {
                    // Attributes that match none of the tests are skipped rather than rejected.
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.CurrentAttribute = null;
      // DEST is the only required attribute; the others stay null when absent.
      if (!bDEST_FOUND) throw new XmlScanException(Error.ElementOccursTooFewTimes, "I-SIGNAL-I-PDU-GROUPCONTAINED-I-SIGNAL-I-PDU-GROUP-REFSCONTAINED-I-SIGNAL-I-PDU-GROUP-REF", s.Location);

      bScanEndTag = true;
      // A plain '>' is consumed here and means a body follows. Anything else is left to
      // ScanValueStartTagEnd, whose result decides whether text is read.
      if (*(char*)((byte*)s.Buffer + s.Position * sizeof(char)) == '>') { s.Position++; }
      else
      {
        bScanEndTag = s.ScanValueStartTagEnd();
      }

      if (bScanEndTag)
      {
        string sXmlComment = s.ReadComment(); // Xml-Kommentar
        // Any XML comment read before the text is kept as a prefix of Value.
        sInstance.m_Value = sXmlComment + s.ReadText();
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return sInstance;
    }


  }


}
