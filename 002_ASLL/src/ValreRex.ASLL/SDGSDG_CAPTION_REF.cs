/*
 * Writes a reference element whose required DEST attribute holds an enum value and whose text
 * content is kept as Value, and parses the same shape back. ToXml and ToXmlCore write the start
 * tag, each non-null attribute, the text and the end tag into an XmlStreamWriter. The FromXml
 * overloads read from a Native.XmlStreamScanner by moving its shared Offset through the character
 * buffer. The string overload creates and disposes the scanner. The scanner overload can be called
 * by a parent parser positioned just past the element name, and bScanEndTag tells that parser
 * whether an end tag is still to be consumed.
 */
using ValreRex.Xml.Dialects.File_SDGSDG_CAPTION_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class SDGSDG_CAPTION_REF : ARRefBase
{
protected SDG_CAPTION__SUBTYPES_ENUM m_DEST;

protected string m_Value;

public SDG_CAPTION__SUBTYPES_ENUM DEST {
  get {
    return m_DEST;
  }
  set {
    m_DEST = value;
  }
}

public string Value {
  get {
    return m_Value;
  }
  set {
    m_Value = value;
  }
}

/// <summary>
/// Runs the Sentry check before anything is written, then writes the element through ToXmlCore and
/// ends the line with CR LF.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
  AppGuard.Runtime.Instance.Sentry();
  ToXmlCore(sbXml, sTag, sType);
  sbXml.Write('\r', '\n');
}

internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
{
  // Reserves an estimate made of fixed counts for literal text plus eight per character of each
  // non-null attribute string. For sTag "X" with every optional attribute null,
  // 5+1+8+11+5+5+8+19+9+18+12 gives 101, and an S of three characters adds 24.
  int nCc = 5 + sTag.Length + 8 + 11 + 5 + ((m_S!=null) ? (m_S.Length*8) : 0) + 5 + ((m_T!=null) ? (m_T.Length*8) : 0) + 8 + ((m_BASE!=null) ? (m_BASE.Length*8) : 0) + 19 + ((m_BLUEPRINT_VALUE!=null) ? (m_BLUEPRINT_VALUE.Length*8) : 0) + 9 + ((m_INDEX!=null) ? (m_INDEX.Length*8) : 0) + 18 + 12;
  sbXml.EnsureCapacity((uint)nCc);
  sbXml.Write('<');sbXml.Write(sTag);
  // xsi:type is written only when the declared type passed by the caller differs from this
  // element's own type name.
  if(sType!="SDGSDG-CAPTION-REF") sbXml.Write(" xsi:type=\"SDGSDG-CAPTION-REF\"");
  // The DEST attribute is written on every call, while the attributes below appear only when
  // non-null; the parser rejects an element that has no DEST.
  sbXml.Write(" DEST=\"");if( (int)m_DEST < 1) sbXml.WriteAsciiString(EnumNames.Tables.SdgCaptionSubtypes[(int)m_DEST]);sbXml.Write('"');if (m_S != null)
  {
    sbXml.Write(" S=\"");sbXml.WriteAttribute(m_S);sbXml.Write('"');
  }
  if (m_T != null)
  {
    sbXml.Write(" T=\"");sbXml.WriteAttribute(m_T);sbXml.Write('"');
  }
  if (m_BASE != null)
  {
    sbXml.Write(" BASE=\"");sbXml.WriteAttribute(m_BASE);sbXml.Write('"');
  }
  if (m_BLUEPRINT_VALUE != null)
  {
    sbXml.Write(" BLUEPRINT-VALUE=\"");sbXml.WriteAttribute(m_BLUEPRINT_VALUE);sbXml.Write('"');
  }
  if (m_INDEX != null)
  {
    sbXml.Write(" INDEX=\"");sbXml.WriteAttribute(m_INDEX);sbXml.Write('"');
  }
  // The start tag is closed with '>' even when Value is null, so the element always gets a
  // separate end tag from WriteEndTag.
  sbXml.Write('>');if (m_Value != null)
  {
    sbXml.WriteAttribute(m_Value);
  }
  sbXml.WriteEndTag(sTag);
}

/// <summary>
/// Parses a standalone string expected to be rooted at SDG-CAPTION-REF; the using block disposes
/// the scanner whether parsing returns or throws.
/// </summary>
public static SDGSDG_CAPTION_REF FromXml(string sXml)
{
  AppGuard.Runtime.Instance.Sentry();
  using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "SDG-CAPTION-REF", false))
  {
    bool bScanEndTag;
    return FromXml(s, out bScanEndTag);
  }
}

/// <summary>
/// Each attribute name is found by subtracting packed character constants from the buffer at Offset
/// and OR-ing the differences, so the test is zero only when every chunk matches the name in the
/// comment beside it.
/// </summary>
internal unsafe static SDGSDG_CAPTION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
  SDGSDG_CAPTION_REF result=new SDGSDG_CAPTION_REF();
  bool bSeenAttributeS=false;
  bool bSeenAttributeT=false;
  bool bSeenAttributeBASE=false;
  bool bSeenAttributeBLUEPRINT_VALUE=false;
  bool bSeenAttributeINDEX=false;
  bool bSeenAttributeDEST=false;
  
  // Attribut-Handling

  for (;;)
  {
    // Sixteen characters are made available because the longest name compared, BLUEPRINT-VALUE=,
    // is sixteen characters long.
    s.SkipWhitespace();s.EnsureCapacity(16);
    // Set before each test so that an error raised while reading that attribute reports its name;
    // it is cleared once the loop ends.
    s.m_strNameInError="DEST";
    if (*((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 69 /* 'E' */ && 
      (*((long *) (s.Txt + (s.Offset) * 2)) - 23644254530502724L |
      *((ushort *) (s.Txt + (s.Offset + 4) * 2)) - 61) == 0)
    {
      // "DEST="
      s.Offset += 5u;
      // A repeated attribute raises Xml_DoubleAttribute instead of overwriting the first value.
      if(bSeenAttributeDEST) throw new XmlScanException(Error.Xml_DoubleAttribute, "DEST", s.BufErr);
      result.m_DEST = (SDG_CAPTION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.Tables.SdgCaptionSubtypes);
      bSeenAttributeDEST = true;

    }
    else
    {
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
          s.m_strNameInError="BASE";
          if (*((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 65 /* 'A' */ && 
            (*((long *) (s.Txt + (s.Offset) * 2)) - 19422129879580738L | 
            *((ushort *) (s.Txt + (s.Offset + 4) * 2)) - 61) == 0)
          {
            // "BASE="
            s.Offset += 5u;
            if(bSeenAttributeBASE) throw new XmlScanException(Error.Xml_DoubleAttribute, "BASE", s.BufErr);
            result.m_BASE = s.ReadAttributeValue();
            bSeenAttributeBASE = true;
          }
          else
          {
            s.m_strNameInError="BLUEPRINT-VALUE";
            if (*((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 76 /* 'L' */ && 
              (*((long *) (s.Txt + (s.Offset) * 2)) - 19422138470236226L | 
              *((long *) (s.Txt + (s.Offset + 4) * 2)) - 21955361721417808L | 
              *((long *) (s.Txt + (s.Offset + 8) * 2)) - 18296242856329300L | 
              *((long *) (s.Txt + (s.Offset + 12) * 2)) - 17170269937664076L) == 0)
            {
              // "BLUEPRINT-VALUE="
              s.Offset += 16u;
              if(bSeenAttributeBLUEPRINT_VALUE) throw new XmlScanException(Error.Xml_DoubleAttribute, "BLUEPRINT-VALUE", s.BufErr);
              result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
              bSeenAttributeBLUEPRINT_VALUE = true;
            }
            else
            {
              s.m_strNameInError="INDEX";
              if (*((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 78 /* 'N' */ && 
                (*((long *) (s.Txt + (s.Offset) * 2)) - 19422065455923273L |
                (*((uint *) (s.Txt + (s.Offset + 4) * 2))) - 3997784u) == 0)
              {
                // "INDEX="
                s.Offset += 6u;
                if(bSeenAttributeINDEX) throw new XmlScanException(Error.Xml_DoubleAttribute, "INDEX", s.BufErr);
                result.m_INDEX = s.ReadAttributeValue();
                bSeenAttributeINDEX = true;
              }
              else
              {
                // The loop ends only at '>' or '/>'; any other unrecognised attribute is skipped
                // and scanning continues.
                if (*((ushort *) (s.Txt + (s.Offset) * 2)) == 62 /* '>' */ || *((ushort *) (s.Txt + (s.Offset) * 2)) == 47 /* '/' */ && *((ushort *) (s.Txt + (s.Offset + 1) * 2)) == 62 /* '>' */ ) break;
                s.SkipAttribute();
              }
            }
          }
        }
      }
    }
  }
  s.m_strNameInError=null;

  // DEST is the only required attribute here, and a missing DEST raises Xml_AttributeMissing.
  if(!bSeenAttributeDEST) throw new XmlScanException(Error.Xml_AttributeMissing, "SDGSDG-CAPTION-REF", s.BufErr);
  // A plain '>' means content follows; otherwise ScanTagEnd's result decides, and that result is
  // also passed back to the caller.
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

    string sPureXml=s.ReadText();result.m_Value=sPureXml + s.ReadToEndTag();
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
