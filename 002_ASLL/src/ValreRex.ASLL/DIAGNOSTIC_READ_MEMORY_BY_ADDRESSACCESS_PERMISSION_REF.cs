/*
 * Writes and reads a reference element with a required DEST enumeration attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml writes the element
 * through ToXmlInternal and then ends the line. FromXml wraps the string in a scanner and hands it
 * to the static scanning method. That method reads attributes in any order, skips attributes it
 * does not know, and then reads the text content. DEST is written and read through the same
 * ENUM_LITERALS.m_Literals table, so a literal's index is the enum's integer value in both
 * directions.
 */
using XmlStrScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;
using System;
using A=System.String;

public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF:ARRefBase
{
/// <summary>
/// FromXml requires this field: it throws when the DEST attribute is missing. On write, its integer
/// value is the index into ENUM_LITERALS.m_Literals.
/// </summary>
protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
protected string m_Value;
public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
{
get{return m_DEST;}
set{m_DEST=value;}
}
public string Value
{
get{return m_Value;}
set{m_Value=value;}
}

public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
{
  d.h.oop.inspectXmlFormat();
  ToXmlInternal(sbXml,sTag,sType);
  sbXml.Write('\r','\n');
}

internal void ToXmlInternal(
  XmlStreamWriter sbXml,string sTag,string sType)
{
  //element
  int nChars=5+sTag.Length
  +8+28
  +5+(m_S!=null?m_S.Length*8:0)
  +5+(m_T!=null?m_T.Length*8:0)
  +8+(m_BASE!=null?m_BASE.Length*8:0)
  +19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)
  +9+(m_INDEX!=null?m_INDEX.Length*8:0)
  +54+12
  ;
  // The space for the whole start tag is reserved in one call. Each optional string reserves 8
  // characters per character of its value, so a 3-character S adds 5+24=29.
  sbXml.PrepareBuffer((uint)nChars);
  sbXml.Write('<');
  sbXml.Write(sTag);
  // xsi:type is written only when the caller's declared type differs from this element's own type
  // name.
  if(sType!="DIAGNOSTIC-READ-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF")
  {
  sbXml.Write(" xsi:type=\"DIAGNOSTIC-READ-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF\"");
  }
  sbXml.Write(" DEST=\"");
  // The literal is looked up by the enum's integer value and written only when that value is below
  // 1. Any other value leaves DEST as an empty attribute.
  if((int)m_DEST<1)sbXml.WriteLiteral(ENUM_LITERALS.m_Literals[(int)m_DEST]);
  sbXml.Write('\"');
  //optional attributes
  if(m_S!=null)
  {
  sbXml.Write(" S=\"");
  sbXml.WriteXmlEscaped(m_S);
  sbXml.Write('\"');
  }
  if(m_T!=null)
  {
  sbXml.Write(" T=\"");
  sbXml.WriteXmlEscaped(m_T);
  sbXml.Write('\"');
  }
  if(m_BASE!=null)
  {
  sbXml.Write(" BASE=\"");
  sbXml.WriteXmlEscaped(m_BASE);
  sbXml.Write('\"');
  }
  if(m_BLUEPRINT_VALUE!=null)
  {
  sbXml.Write(" BLUEPRINT-VALUE=\"");
  sbXml.WriteXmlEscaped(m_BLUEPRINT_VALUE);
  sbXml.Write('\"');
  }
  if(m_INDEX!=null)
  {
  sbXml.Write(" INDEX=\"");
  sbXml.WriteXmlEscaped(m_INDEX);
  sbXml.Write('\"');
  }
  sbXml.Write('>');

  //simple value
  if(m_Value!=null)sbXml.WriteXmlEscaped(m_Value);
  // A null Value gives an empty element body. The close tag is written in either case.
  sbXml.WriteCloseTag(sTag);
}

public static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF FromXml(string sXml)
{
  d.h.oop.inspectXmlFormat();
  // The scanner is disposed after parsing. The end-tag flag from the inner method is not used
  // here.
  using(XmlStrScanner scanner=new XmlStrScanner(sXml,"ACCESS-PERMISSION-REF",false))
  {
    bool bScanEndTag;
    return FromXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF(scanner,out bScanEndTag);
  }
}

internal static unsafe DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF FromXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF(XmlStrScanner s,out bool bScanEndTag)
{
  var oObject=new DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF();
  // Each attribute has its own flag, so a repeated attribute throws instead of replacing the
  // earlier value.
  bool bDESTSet=false;
  bool bSSet=false;
  bool bTSet=false;
  bool bBASESet=false;
  bool bBLUEPRINT_VALUESet=false;
  bool bINDEXSet=false;
  

  //tag attributes
  for(;;)
  {
    // Each pass moves to the next non-space character and reserves 16 characters of lookahead, the
    // length of the longest name test. It then compares the raw characters at the cursor, in one
    // expression per attribute, against packed constants for that attribute's name plus '='.
    s.ScanToChar();
    s.PrepareBuffer(16);
    s.tagAttribReference="DEST";
    if(
        (*(long*)(&s.buffer[s.indexCurrentChar]) - 23644254530502724 
    | *(ushort*)(&s.buffer[s.indexCurrentChar+4]) - 61)==0
    //"DEST="
    )
    {
      // The cursor moves past the name and '=' (5 characters for DEST=) before the value is read.
      s.indexCurrentChar+=5;
      if(bDESTSet)throw new XmlScanException(Error.OnlyStringAllowed,"DEST",s.location);
      //enum, enum-list conversion.
      oObject.m_DEST=(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnumerationLiteralIndex(ENUM_LITERALS.m_Literals);
      bDESTSet=true;
      continue;
    }
    s.tagAttribReference="S";
    if(
      *(uint*)(&s.buffer[s.indexCurrentChar]) - 3997779 == 0
    //"S="
    )
    {
      s.indexCurrentChar+=2;
      if(bSSet)throw new XmlScanException(Error.OnlyStringAllowed,"S",s.location);
      oObject.m_S=s.scanString();
      bSSet=true;
      continue;
    }
    s.tagAttribReference="T";
    if(
      *(uint*)(&s.buffer[s.indexCurrentChar]) - 3997780 == 0
    //"T="
    )
    {
      s.indexCurrentChar+=2;
      if(bTSet)throw new XmlScanException(Error.OnlyStringAllowed,"T",s.location);
      oObject.m_T=s.scanString();
      bTSet=true;
      continue;
    }
    s.tagAttribReference="BASE";
    if(
        (*(long*)(&s.buffer[s.indexCurrentChar]) - 19422129879580738 
    | *(ushort*)(&s.buffer[s.indexCurrentChar+4]) - 61)==0
    //"BASE="
    )
    {
      s.indexCurrentChar+=5;
      if(bBASESet)throw new XmlScanException(Error.OnlyStringAllowed,"BASE",s.location);
      oObject.m_BASE=s.scanString();
      bBASESet=true;
      continue;
    }
    s.tagAttribReference="BLUEPRINT-VALUE";
    if(
        (*(long*)(&s.buffer[s.indexCurrentChar]) - 19422138470236226
    | *(long*)(&s.buffer[s.indexCurrentChar+4]) - 21955361721417808
    | *(long*)(&s.buffer[s.indexCurrentChar+8]) - 18296242856329300
    | *(long*)(&s.buffer[s.indexCurrentChar+12]) - 17170269937664076)==0
    //"BLUEPRINT-VALUE="
    )
    {
      s.indexCurrentChar+=16;
      if(bBLUEPRINT_VALUESet)throw new XmlScanException(Error.OnlyStringAllowed,"BLUEPRINT-VALUE",s.location);
      oObject.m_BLUEPRINT_VALUE=s.scanString();
      bBLUEPRINT_VALUESet=true;
      continue;
    }
    s.tagAttribReference="INDEX";
    if(
      *(long*)(&s.buffer[s.indexCurrentChar]) - 19422065455923273 == 0
    //"INDEX="
    & *(uint*)(&s.buffer[s.indexCurrentChar+4]) - 3997784 == 0
    )
    {
      s.indexCurrentChar+=6;
      if(bINDEXSet)throw new XmlScanException(Error.OnlyStringAllowed,"INDEX",s.location);
      oObject.m_INDEX=s.scanString();
      bINDEXSet=true;
      continue;
    }
    // The loop stops at '>' or '/>'. Any other attribute that matches none of the names is skipped
    // by SkipTagAttribute, and scanning goes on.
    if(*(ushort*)(&s.buffer[s.indexCurrentChar]) == '>'
        || *(ushort*)(&s.buffer[s.indexCurrentChar])=='/' & *(ushort*)(&s.buffer[s.indexCurrentChar+1])=='>')
    break;
    s.SkipTagAttribute();
  }
  s.tagAttribReference=null;
  // DEST is the only attribute that must be present. The other fields stay null when absent.
  if(!bDESTSet)throw new XmlScanException(Error.TagAttributeExpected,"DIAGNOSTIC-READ-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF",s.location);
  
  bScanEndTag=true;
  // At '>' the cursor steps past it. Otherwise ScanEmptyTag decides whether a body follows. The
  // result reaches the caller through bScanEndTag, and a false result skips reading text.
  if(*(ushort*)(&s.buffer[s.indexCurrentChar]) != '>') bScanEndTag=s.ScanEmptyTag();
  else s.indexCurrentChar++;
  if(bScanEndTag)
  {
  string sValue=s.scanTagText();
  // The stored value is the scanned tag text with the result of
  // AddTagImpliedText_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF appended.
  oObject.m_Value=
    sValue
  #region ADD_IMPLIED_TEXT_CHUNK
  +s.AddTagImpliedText_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF();
  #endregion ADD_IMPLIED_TEXT_CHUNK
  ;
  s.ScanToChar();
  }
  else s.ScanToChar();
  return oObject;
}
}
}
