/*
 * Holds an XML chapter element with four optional string attributes, two optional enum attributes
 * and two optional child objects, and converts it to and from XML text. ToXml and _ToXml write the
 * start tag, the attributes that are set, each non-null child and the end tag into an
 * XmlStreamWriter. FromXml opens a scanner on a string and hands it to _FromXml. _FromXml reads
 * attributes in any order, rejects duplicates, and then looks for the two children in a fixed
 * order, pushing a name on the scanner's stack while each one is tried. The BREAK and
 * KEEP-WITH-PREVIOUS flags decide whether those enums are written at all.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MSR_QUERY_CHAPTER;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
//************************************************

public partial class MSR_QUERY_CHAPTER: ARObjectBase
  {
// file MSR_QUERY_CHAPTER.cs
//  <xsd:complexType name="MSR-QUERY-CHAPTER">
//    <xsd:all>
//      <xsd:element ref="MSR-QUERY-PROPS" minOccurs="0" />
//      <xsd:element ref="MSR-QUERY-RESULT-CHAPTER" minOccurs="0" />
//    </xsd:all>
//    <xsd:attribute name="S" type="xsd:string" />
//    <xsd:attribute name="T" type="xsd:string" />
//    <xsd:attribute name="SI" type="xsd:string" />
//    <xsd:attribute name="VIEW" type="xsd:string">
//      <xsd:simpleType>
//        <xsd:restriction base="xsd:string">
//          <xsd:pattern value="(-?[a-zA-Z_]+)((\s)+-?[a-zA-Z_]+)*" />
//        </xsd:restriction>
//      </xsd:simpleType>
//    </xsd:attribute>
//    <xsd:attribute name="BREAK" type="CHAPTER-ENUM-BREAK_SIMPLE" />
//    <xsd:attribute name="KEEP-WITH-PREVIOUS" type="KEEP-WITH-PREVIOUS-ENUM_SIMPLE" />
//  </xsd:complexType>

//************************************************
protected string m_SI;
public string SI
  {
  // Unlike VIEW, SI is stored without any check.
  get {return m_SI;}
  set {m_SI=value;}
  }

//************************************************
public string VIEWPattern { get=>@"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; }

//***********************************************
protected string m_VIEW;
public string VIEW
  {
  get {return m_VIEW;}
  set {
      // Null is always accepted. A non-null value is checked only when XmlSettings.DoVerifyMod is
      // on, and a failed check throws before the field changes. _FromXml writes m_VIEW directly,
      // so parsed values skip this check.
      if (null!=value && XmlSettings.DoVerifyMod && !VIEWCheck(value))
          throw new XmlScanException(Error.Invalue, "VIEW");
      m_VIEW=value;
      }
  }
/// <summary>
/// The pattern is anchored, so the whole string must match: one or more words of letters or
/// underscores, each optionally led by '-', separated by one or more spaces. For example, "a -b_c"
/// and "a  b" pass, while "a1", "-" and "a&lt;tab&gt;b" fail, because only the space character
/// separates words.
/// </summary>
public bool VIEWCheck(string s) { var x= new Regex(@"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");  return x.IsMatch(s); }

//***********************************************
protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
protected bool m_BREAKSpecified;
public CHAPTER_ENUM_BREAK__SIMPLE BREAK
  {
  get {return m_BREAK;}
  // Assigning a value also marks BREAK as specified, so the next _ToXml call writes the attribute.
  set {m_BREAK=value; m_BREAKSpecified=true;}
  }

//***********************************************
public bool BREAKSpecified
  {
  get {return m_BREAKSpecified;}
  // Clearing this flag keeps m_BREAK but leaves the attribute out of the output.
  set {m_BREAKSpecified=value;}
  }

//***********************************************
protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
protected bool m_KEEP_WITH_PREVIOUSSpecified;
public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
  {
  get {return m_KEEP_WITH_PREVIOUS;}
  // Assigning a value also marks it specified, in the same way as BREAK.
  set {m_KEEP_WITH_PREVIOUS=value; m_KEEP_WITH_PREVIOUSSpecified=true;}
  }

//***********************************************
public bool KEEP_WITH_PREVIOUSSpecified
  {
  get {return m_KEEP_WITH_PREVIOUSSpecified;}
  // Setting this to false omits the attribute on output without resetting the stored value.
  set {m_KEEP_WITH_PREVIOUSSpecified=value;}
  }

//***********************************************
protected ValreRex.ASLL.MSR_QUERY_PROPS m_MSR_QUERY_PROPS;
public ValreRex.ASLL.MSR_QUERY_PROPS MSR_QUERY_PROPS
  {
  get {return m_MSR_QUERY_PROPS;}
  set {m_MSR_QUERY_PROPS = value;}
  }

//***********************************************
protected ValreRex.ASLL.MSR_QUERY_RESULT_CHAPTER m_MSR_QUERY_RESULT_CHAPTER;
public ValreRex.ASLL.MSR_QUERY_RESULT_CHAPTER MSR_QUERY_RESULT_CHAPTER
  {
  get {return m_MSR_QUERY_RESULT_CHAPTER;}
  set {m_MSR_QUERY_RESULT_CHAPTER = value;}
  }


//***********************************************
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
  // The assertion runs only in debug builds.
  Debug.Assert(!ThisModule.HasErrors);
  _ToXml(sbXml, sTag, sType);
  // The line break goes after the end tag, which _ToXml leaves unterminated.
  sbXml.Append('\r', '\n');
  }
//***********************************************
internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
  int iSize=0;
  // The size hint reserves 8 units for each character of S, T, SI and VIEW, plus fixed amounts for
  // the tag and the other attributes. For example, with sTag "MSR-QUERY-CHAPTER" (17 characters)
  // and every string null, the sum is 121. Setting SI to "ab" raises it to 137.
  iSize+=5+sTag.Length+5 + (m_S!=null ? m_S.Length*4*2 : 0) + 5 + (m_T!=null ? m_T.Length*4*2 : 0)
      + 6 + (m_SI!=null ? m_SI.Length*4*2 : 0)
      + 8 + (m_VIEW!=null ? m_VIEW.Length*4*2 : 0)
      + 9
      + 8
      + 22
      + 7
      + 17
      + 12;
  sbXml.Need((uint)iSize);
  sbXml.Append('<'); sbXml.Append(sTag);
  // The xsi:type attribute is added only when the caller's expected type name differs from this
  // element's own name.
  if ("MSR-QUERY-CHAPTER"!=sType)
    { sbXml.Append(" xsi:type=\"MSR-QUERY-CHAPTER\"");}
  if (null!=m_S)
    { sbXml.Append(@" S=""");
    sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
  if (null!=m_T)
    { sbXml.Append(@" T=""");
    sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
  if (null!=m_SI)
    { sbXml.Append(@" SI=""");
    sbXml.AppendEscaped(m_SI); sbXml.Append('"'); }
  if (null!=m_VIEW)
    { sbXml.Append(@" VIEW=""");
    sbXml.AppendEscaped(m_VIEW); sbXml.Append('"'); }
  if(m_BREAKSpecified)
    { sbXml.Append(@" BREAK=""");
    // Only enum values 0 and 1 index the name list. Any other value writes BREAK with nothing
    // between the quotes.
    if ((int)m_BREAK<2)
      { sbXml.Append(XmlTools.CHAPTER_ENUM_BREAK__SIMPLE_list[(int)m_BREAK]); };
    sbXml.Append('"'); }
  if(m_KEEP_WITH_PREVIOUSSpecified)
    { sbXml.Append(@" KEEP-WITH-PREVIOUS=""");
    // The same bound applies here, so values of 2 and above produce an empty KEEP-WITH-PREVIOUS
    // value.
    if ((int)m_KEEP_WITH_PREVIOUS<2)
      { sbXml.Append(XmlTools.KEEP_WITH_PREVIOUS_ENUM__SIMPLE_list[(int)m_KEEP_WITH_PREVIOUS]); };
    sbXml.Append('"'); }
  sbXml.Append(">\r\n");
  //sub tags
  if (null!=m_MSR_QUERY_PROPS)
    m_MSR_QUERY_PROPS.ToXml(sbXml, "MSR-QUERY-PROPS", "MSR-QUERY-PROPS");
  // Each child passes its own element name as both tag and type.
  if (null!=m_MSR_QUERY_RESULT_CHAPTER)
    m_MSR_QUERY_RESULT_CHAPTER.ToXml(sbXml, "MSR-QUERY-RESULT-CHAPTER", "MSR-QUERY-RESULT-CHAPTER");
  //object end
  sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append(">");
  }
//***********************************************
public static MSR_QUERY_CHAPTER FromXml(string sXml)
  {
  Debug.Assert(!ThisModule.HasErrors);
  // The using block disposes the scanner whether parsing returns or throws.
  using (XmlScan s=new XmlScan(sXml, "MSR-QUERY-CHAPTER", false))
    {
    bool bScanEndTag=true;
    return _FromXml(s, out bScanEndTag);
    }
  }
//***********************************************
internal static unsafe MSR_QUERY_CHAPTER _FromXml(XmlScan s, out bool bScanEndTag)
  {
  // Fields that never appear in the input keep their defaults: null strings, null children and
  // unspecified enums.
  MSR_QUERY_CHAPTER o=new MSR_QUERY_CHAPTER();
  bool bSfound=false;
  bool bTfound=false;
  bool bSIfound=false;
  bool bVIEWfound=false;
  bool bBREAKfound=false;
  bool bKEEP_WITH_PREVIOUSfound=false;

// attributes
  while (true)
    {
    s.SkipSpace();
    // The 19 requested here matches the longest comparison in this loop, which reads up to iP+18.
    s.MinLengthNeeded(19);
    // ErrTag names the attribute currently being tried, so a scanner error raised inside the match
    // refers to it.
    s.ErrTag="S";
    // Each branch compares the characters at the cursor with a fixed sequence. On a match it
    // advances past that sequence and reads the value.
    if((s.pDoc[s.iP]==(char)0x53) && (s.pDoc[s.iP+1]==(char)0x3D))
      {
      s.iP+=2;
      // A repeated attribute throws DoubleTag with the current line, instead of letting the later
      // value overwrite the earlier one.
      if(bSfound) throw new XmlScanException(Error.DoubleTag, "S", s.Sline);
      o.m_S=s.m_sNextWord();
      bSfound=true;
      continue;
      }
    s.ErrTag="T";
    if((s.pDoc[s.iP]==(char)0x54) && (s.pDoc[s.iP+1]==(char)0x3D))
      {
      s.iP+=2;
      if(bTfound) throw new XmlScanException(Error.DoubleTag, "T", s.Sline);
      o.m_T=s.m_sNextWord();
      bTfound=true;
      continue;
      }
    s.ErrTag="SI";
    if((s.pDoc[s.iP]==(char)0x53) && (s.pDoc[s.iP+1]==(char)0x49) && (s.pDoc[s.iP+2]==(char)0x3D))
      {
      s.iP+=3;
      if(bSIfound) throw new XmlScanException(Error.DoubleTag, "SI", s.Sline);
      o.m_SI=s.m_sNextWord();
      bSIfound=true;
      continue;
      }
    s.ErrTag="VIEW";
    if((s.pDoc[s.iP]==(char)0x56) && (s.pDoc[s.iP+1]==(char)0x49) && (s.pDoc[s.iP+2]==(char)0x45) && (s.pDoc[s.iP+3]==(char)0x57) && (s.pDoc[s.iP+4]==(char)0x3D))
      {
      s.iP+=5;
      if(bVIEWfound) throw new XmlScanException(Error.DoubleTag, "VIEW", s.Sline);
      o.m_VIEW=s.m_sNextWord();
      bVIEWfound=true;
      continue;
      }
    s.ErrTag="BREAK";
    if((s.pDoc[s.iP]==(char)0x42) && (s.pDoc[s.iP+1]==(char)0x52) && (s.pDoc[s.iP+2]==(char)0x45) && (s.pDoc[s.iP+3]==(char)0x41) && (s.pDoc[s.iP+4]==(char)0x4B) && (s.pDoc[s.iP+5]==(char)0x3D))
      {
      s.iP+=6;
      if(bBREAKfound) throw new XmlScanException(Error.DoubleTag, "BREAK", s.Sline);
      // The enum comes from the position that m_GetEnumQuote returns within the same list that
      // _ToXml uses for output.
      o.m_BREAK=(CHAPTER_ENUM_BREAK__SIMPLE)s.m_GetEnumQuote(XmlTools.CHAPTER_ENUM_BREAK__SIMPLE_list);
      o.m_BREAKSpecified=true;
      bBREAKfound=true;
      continue;
      }
    s.ErrTag="KEEP-WITH-PREVIOUS";
    if((s.pDoc[s.iP]==(char)0x4B) && (s.pDoc[s.iP+1]==(char)0x45) && (s.pDoc[s.iP+2]==(char)0x45) && (s.pDoc[s.iP+3]==(char)0x50) && (s.pDoc[s.iP+4]==(char)0x2D) && (s.pDoc[s.iP+5]==(char)0x57) && (s.pDoc[s.iP+6]==(char)0x49) && (s.pDoc[s.iP+7]==(char)0x54) && (s.pDoc[s.iP+8]==(char)0x48) && (s.pDoc[s.iP+9]==(char)0x2D) && (s.pDoc[s.iP+10]==(char)0x50) && (s.pDoc[s.iP+11]==(char)0x52) && (s.pDoc[s.iP+12]==(char)0x45) && (s.pDoc[s.iP+13]==(char)0x56) && (s.pDoc[s.iP+14]==(char)0x49) && (s.pDoc[s.iP+15]==(char)0x4F) && (s.pDoc[s.iP+16]==(char)0x55) && (s.pDoc[s.iP+17]==(char)0x53) && (s.pDoc[s.iP+18]==(char)0x3D))
      {
      s.iP+=19;
      if(bKEEP_WITH_PREVIOUSfound) throw new XmlScanException(Error.DoubleTag, "KEEP-WITH-PREVIOUS", s.Sline);
      o.m_KEEP_WITH_PREVIOUS=(KEEP_WITH_PREVIOUS_ENUM__SIMPLE)s.m_GetEnumQuote(XmlTools.KEEP_WITH_PREVIOUS_ENUM__SIMPLE_list);
      o.m_KEEP_WITH_PREVIOUSSpecified=true;
      bKEEP_WITH_PREVIOUSfound=true;
      continue;
      }
    // Because && binds tighter than ||, this reads as "first check, or (second check and third
    // check)". When neither sequence is at the cursor, m_SkipAttr skips what is there and the loop
    // tries again.
    if((s.pDoc[s.iP]==(char)0x3E) || (s.pDoc[s.iP]==(char)0x2F) && (s.pDoc[s.iP+1]==(char)0x3E))
      break;
    s.m_SkipAttr();
    }
  // Clearing ErrTag stops later errors from naming the last attribute tried.
  s.ErrTag=null;
// end found <xml...>
  bScanEndTag=true;
  // When the tag does not end at the cursor, FindEnd decides whether child content follows. If it
  // returns false, no children are read.
  if((s.pDoc[s.iP]==(char)0x3E)) s.iP++; else bScanEndTag=s.FindEnd(); 
   if(bScanEndTag)
    {
    s.SkipSpace();
    // The child name is pushed on the scanner stack before the attempt and popped after it,
    // whether or not the child is found.
    s.iLevel++; s.pStack[s.iLevel]="MSR-QUERY-PROPS";
    s.MinLengthNeeded(17);
    // Children are tried once each, props before the result chapter, so a child found out of this
    // order is not read here.
    if((s.pDoc[s.iP]==(char)0x3C) && (s.pDoc[s.iP+1]==(char)0x4D) && (s.pDoc[s.iP+2]==(char)0x53) && (s.pDoc[s.iP+3]==(char)0x52) && (s.pDoc[s.iP+4]==(char)0x2D) && (s.pDoc[s.iP+5]==(char)0x51) && (s.pDoc[s.iP+6]==(char)0x55) && (s.pDoc[s.iP+7]==(char)0x45) && (s.pDoc[s.iP+8]==(char)0x52) && (s.pDoc[s.iP+9]==(char)0x59) && (s.pDoc[s.iP+10]==(char)0x2D) && (s.pDoc[s.iP+11]==(char)0x50) && (s.pDoc[s.iP+12]==(char)0x52) && (s.pDoc[s.iP+13]==(char)0x4F) && (s.pDoc[s.iP+14]==(char)0x50) && (s.pDoc[s.iP+15]==(char)0x53) && s.m_cmpstr(16))
      {
      s.iP+=16;
      bool bFound;
      o.m_MSR_QUERY_PROPS=ValreRex.ASLL.MSR_QUERY_PROPS._FromXml(s, out bFound);
      // bFound comes from the child parser. When it is true, the matching closing tag must follow.
      if(bFound)
        {
        // The 18 requested covers the 17-character closing check plus the character read after
        // advancing.
        s.MinLengthNeeded(18);
        if( (s.pDoc[s.iP]!=(char)0x3C) || (s.pDoc[s.iP+1]!=(char)0x2F) || (s.pDoc[s.iP+2]!=(char)0x4D) || (s.pDoc[s.iP+3]!=(char)0x53) || (s.pDoc[s.iP+4]!=(char)0x52) || (s.pDoc[s.iP+5]!=(char)0x2D) || (s.pDoc[s.iP+6]!=(char)0x51) || (s.pDoc[s.iP+7]!=(char)0x55) || (s.pDoc[s.iP+8]!=(char)0x45) || (s.pDoc[s.iP+9]!=(char)0x52) || (s.pDoc[s.iP+10]!=(char)0x59) || (s.pDoc[s.iP+11]!=(char)0x2D) || (s.pDoc[s.iP+12]!=(char)0x50) || (s.pDoc[s.iP+13]!=(char)0x52) || (s.pDoc[s.iP+14]!=(char)0x4F) || (s.pDoc[s.iP+15]!=(char)0x50) || (s.pDoc[s.iP+16]!=(char)0x53))
          s.m_FormatError("MSR-QUERY-PROPS");
        s.iP+=17;
        // The closing tag ends directly at the cursor, or else m_SearchEndTag moves on to its end.
        if((s.pDoc[s.iP]==(char)0x3E)) s.iP++; else s.m_SearchEndTag(); 
        }   
      }
    s.iLevel--;
    s.SkipSpace();
    s.iLevel++; s.pStack[s.iLevel]="MSR-QUERY-RESULT-CHAPTER";
    // 26 is the opening-name comparison of 25 characters plus the character m_cmpstr(25) inspects.
    s.MinLengthNeeded(26);
    if((s.pDoc[s.iP]==(char)0x3C) && (s.pDoc[s.iP+1]==(char)0x4D) && (s.pDoc[s.iP+2]==(char)0x53) && (s.pDoc[s.iP+3]==(char)0x52) && (s.pDoc[s.iP+4]==(char)0x2D) && (s.pDoc[s.iP+5]==(char)0x51) && (s.pDoc[s.iP+6]==(char)0x55) && (s.pDoc[s.iP+7]==(char)0x45) && (s.pDoc[s.iP+8]==(char)0x52) && (s.pDoc[s.iP+9]==(char)0x59) && (s.pDoc[s.iP+10]==(char)0x2D) && (s.pDoc[s.iP+11]==(char)0x52) && (s.pDoc[s.iP+12]==(char)0x45) && (s.pDoc[s.iP+13]==(char)0x53) && (s.pDoc[s.iP+14]==(char)0x55) && (s.pDoc[s.iP+15]==(char)0x4C) && (s.pDoc[s.iP+16]==(char)0x54) && (s.pDoc[s.iP+17]==(char)0x2D) && (s.pDoc[s.iP+18]==(char)0x43) && (s.pDoc[s.iP+19]==(char)0x48) && (s.pDoc[s.iP+20]==(char)0x41) && (s.pDoc[s.iP+21]==(char)0x50) && (s.pDoc[s.iP+22]==(char)0x54) && (s.pDoc[s.iP+23]==(char)0x45) && (s.pDoc[s.iP+24]==(char)0x52) && s.m_cmpstr(25))
      {
      s.iP+=25;
      bool bFound;
      o.m_MSR_QUERY_RESULT_CHAPTER=ValreRex.ASLL.MSR_QUERY_RESULT_CHAPTER._FromXml(s, out bFound);
      if(bFound)
        {
        s.MinLengthNeeded(27);
        // This mirrors the props check, requiring a 26-character closing sequence before the
        // scanner advances.
        if( (s.pDoc[s.iP]!=(char)0x3C) || (s.pDoc[s.iP+1]!=(char)0x2F) || (s.pDoc[s.iP+2]!=(char)0x4D) || (s.pDoc[s.iP+3]!=(char)0x53) || (s.pDoc[s.iP+4]!=(char)0x52) || (s.pDoc[s.iP+5]!=(char)0x2D) || (s.pDoc[s.iP+6]!=(char)0x51) || (s.pDoc[s.iP+7]!=(char)0x55) || (s.pDoc[s.iP+8]!=(char)0x45) || (s.pDoc[s.iP+9]!=(char)0x52) || (s.pDoc[s.iP+10]!=(char)0x59) || (s.pDoc[s.iP+11]!=(char)0x2D) || (s.pDoc[s.iP+12]!=(char)0x52) || (s.pDoc[s.iP+13]!=(char)0x45) || (s.pDoc[s.iP+14]!=(char)0x53) || (s.pDoc[s.iP+15]!=(char)0x55) || (s.pDoc[s.iP+16]!=(char)0x4C) || (s.pDoc[s.iP+17]!=(char)0x54) || (s.pDoc[s.iP+18]!=(char)0x2D) || (s.pDoc[s.iP+19]!=(char)0x43) || (s.pDoc[s.iP+20]!=(char)0x48) || (s.pDoc[s.iP+21]!=(char)0x41) || (s.pDoc[s.iP+22]!=(char)0x50) || (s.pDoc[s.iP+23]!=(char)0x54) || (s.pDoc[s.iP+24]!=(char)0x45) || (s.pDoc[s.iP+25]!=(char)0x52))
          s.m_FormatError("MSR-QUERY-RESULT-CHAPTER");
        s.iP+=26;
        if((s.pDoc[s.iP]==(char)0x3E)) s.iP++; else s.m_SearchEndTag(); 
        }   
      }
    // The pop keeps iLevel the same as it was on entry, for the caller.
    s.iLevel--;
    s.SkipSpace();
    }
  else
    s.SkipSpace();
  // The cursor is left after any trailing whitespace.
  return o;
  }
//***********************************************
}
//***********************************************

}
