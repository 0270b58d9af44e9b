/*
 * Reads and writes one reference element as XML: a required DEST enum attribute, the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml
 * reserves a buffer block sized from the attribute lengths, writes the start tag and attributes,
 * escapes the text, closes the tag and adds a line break. FromXml opens a scanner on a string and
 * passes it to cfp. cfp matches attributes by comparing raw characters at the scan position,
 * rejects duplicates, and stops at '>' or '/>'. It then reads the text content when the element
 * has some, and throws if DEST never appeared.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF;
#pragma warning disable 1591,1570

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// AUTOSAR Database Class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF.
  /// </summary>
  public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF : ARRefBase
  {
    /// <summary>
    /// Holds the enum value written as the DEST attribute; cfp always sets it, because parsing
    /// throws when DEST is absent.
    /// </summary>
    protected SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; null means no text is written.
    /// </summary>
    protected string m_Value;
    
    public SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM DEST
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

    // Virtual Serialization Functions ---------------------------------------------------------

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      PeTimer.Start();
      
      ToXmlPartial(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    // Partial Serialization Functions ---------------------------------------------------------

    internal void ToXmlPartial(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size reserved for the whole element, allowing 8 per character of each optional attribute.
      // For example, with sTag "SERIALIZER-REF" (14 characters) and every optional attribute null,
      // this gives 5+14+8+24+5+5+8+19+9+45+12 = 154.
      int Length = 5 + sTag.Length + 8 + 24 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 45 + 12;

      sbXml.PushBlock((uint)Length);
      sbXml.Append('<');
      sbXml.Append(sTag);
      
      // The xsi:type attribute is added only when the caller expects a different element type than
      // this one.
      if (sType != "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERIALIZER-REF")
        sbXml.Append(" xsi:type=\"CLIENT-SERVER-TO-SIGNAL-MAPPINGSERIALIZER-REF\"");
      
      sbXml.Append(" DEST=\"");

      // Only enum values below 1 are looked up in the name table; a value of 1 or more leaves DEST
      // as an empty quoted string.
      if ((int)m_DEST < 1)
        sbXml.AppendText(ValreRex.ASLL.ARRefBase.SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM_ToString[(int)m_DEST]);
      
      sbXml.Append('"');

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

      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);

      // Ends the block opened by PushBlock, so the closing tag must use the same sTag.
      sbXml.PopAppendClose(sTag);
    }

    public static new CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF FromXml(string sXml)
    {
      PeTimer.Start();

      // The scanner starts at a SERIALIZER-REF element; the end-tag flag returned by cfp is
      // discarded here.
      using (var xmlReader = new XmlStreamReader(sXml, "SERIALIZER-REF", false))
      	return cfp(xmlReader, out bool s);
    }

    internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF cfp(XmlStreamReader s, out bool bScanEndTag)
    {
      // One flag per attribute lets a second occurrence of the same attribute raise DuplicateTag
      // instead of silently overwriting the first.
      var FieldValue = new CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF();
      var bFoundDEST = false;
      var bFoundS = false;
      var bFoundT = false;
      var bFoundBASE = false;
      var bFoundBLUEPRINT_VALUE = false;
      var bFoundINDEX = false;
      
      for (;;)
      {
        s.SkipSpace();
        // Buffers at least 16 characters, so even the longest probe, the 16-character
        // "BLUEPRINT-VALUE=", reads within the buffer.
        s.BlockReadToBufferEnd(16);

        char* p = s.Buffer + s.Pos;

        // TagName is set before each probe so that any scan error raised while reading the value
        // names the attribute being parsed.
        s.TagName = "DEST";
        
        // "DEST="
        if (p[1] == 'E' && ((*(long *)p - 23644254530502724L) | ((uint)p[4] - 61U)) == 0L)
        {
          // Skips the matched name together with its '=', leaving the scanner on the opening quote
          // of the value.
          s.Pos += 5;
          
          if (bFoundDEST)
            throw new XmlScanException(Error.DuplicateTag, "DEST", s.DiagRow);

          // ScanChoice returns the position of the matched name in the shared table, and that
          // position is cast straight to the enum.
          FieldValue.m_DEST = (SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM)s.ScanChoice(ARRefBase.SERIALIZATION_TECHNOLOGY__SUBTYPES_ENUM_ToString);
          
          bFoundDEST = true;
        }
        else
        {
          s.TagName = "S";
          
          // "S="
          if (*(uint*)p == ('S' | ((uint)'=' << 16)))
          {
            s.Pos += 2;

            if (bFoundS)
              throw new XmlScanException(Error.DuplicateTag, "S", s.DiagRow);

            FieldValue.m_S = s.ScanConstString();
            
            bFoundS = true;
          }
          else
          {
            s.TagName = "T";
          
            // "T="
            if (*(uint*)p == ('T' | ((uint)'=' << 16)))
            {
              s.Pos += 2;

              if (bFoundT)
                throw new XmlScanException(Error.DuplicateTag, "T", s.DiagRow);

              FieldValue.m_T = s.ScanConstString();

              bFoundT = true;
            }
            else
            {
              s.TagName = "BASE";
              
              // "BASE="
              if (p[1] == 'A' && ((*(long *)p - 19422129879580738L) | ((uint)p[4] - 61U)) == 0L)
              {
                s.Pos += 5;

                if (bFoundBASE)
                  throw new XmlScanException(Error.DuplicateTag, "BASE", s.DiagRow);

                FieldValue.m_BASE = s.ScanConstString();

                bFoundBASE = true;
              }
              else
              {
                s.TagName = "BLUEPRINT-VALUE";
                
                // "BLUEPRINT-VALUE="
                if (p[1] == 'L' && ((*(long *)p - 19422138470236226L) | (*(long *)(p + 4) - 21955361721417808L) | (*(long *)(p + 8) - 18296242856329300L) | (*(long *)(p + 12) - 17170269937664076L)) == 0L)
                {
                  s.Pos += 16;

                  if (bFoundBLUEPRINT_VALUE)
                    throw new XmlScanException(Error.DuplicateTag, "BLUEPRINT-VALUE", s.DiagRow);

                  FieldValue.m_BLUEPRINT_VALUE = s.ScanConstString();

                  bFoundBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.TagName = "INDEX";
                  
                  // "INDEX="
                  if (p[1] == 'N' && ((*(long *)p - 19422065455923273L) | (*(uint*)(p + 4) - 3997784U)) == 0L)
                  {
                    s.Pos += 6;

                    if (bFoundINDEX)
                      throw new XmlScanException(Error.DuplicateTag, "INDEX", s.DiagRow);

                    FieldValue.m_INDEX = s.ScanConstString();
                    
                    bFoundINDEX = true;
                  }
                  else
                  {                  
	                  // Reaching '>' or '/>' ends the attribute list; any other unmatched text
	                  // goes to SkipXsiType, and the loop then probes again.
	                  if ((*p == '>') || ((*p == '/' && p[1] == '>')))
	                    break;

									s.SkipXsiType();
								}
              	}
              }
            }
          }
        }
      }

      // Cleared so that later errors are not reported against the last attribute probed.
      s.TagName = null;

      // DEST is the only required attribute; every other attribute may be omitted.
      if (!bFoundDEST)
        throw new XmlScanException(Error.MissingTag, "CLIENT-SERVER-TO-SIGNAL-MAPPINGSERIALIZER-REF", s.DiagRow);

      bScanEndTag = true;

      // A plain '>' means content follows, so the flag stays true; otherwise the result of
      // ScanEndTag decides whether content is read.
      if (s.Buffer[s.Pos] == '>')
        s.Pos++;
      else
        bScanEndTag = s.ScanEndTag();
        
 			if (bScanEndTag)
      {
        var m_Value = s.ScanSimpleTag();
        // The stored text is the ScanSimpleTag result joined with the ScanNonSpaceString result.
        FieldValue.m_Value = m_Value + s.ScanNonSpaceString();

        s.SkipSpace();
      }
      else
        s.SkipSpace();

      return FieldValue;
    }
  }
}
