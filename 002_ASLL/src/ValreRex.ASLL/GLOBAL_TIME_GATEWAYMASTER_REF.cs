/*
 * Two classes write and read the same XML element shape: a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and an optional text body kept
 * in Value. ToXml wraps WriteXml, which estimates the output size, passes it to AppendCheck and
 * then appends the start tag, attributes, escaped text and end tag. FromXml wraps a whole string
 * in a scanner and calls Deserialize, which matches attribute names by comparing raw UTF-16 chars.
 * Deserialize rejects duplicate attributes, requires DEST, then reads the body text. The two
 * classes differ only in the DEST enum type, the type name and the scanner tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_GATEWAYMASTER_REF;
using ValreRex.ASLL;


using System;

using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class GLOBAL_TIME_GATEWAYMASTER_REF : ARRefBase {
	
    /// <summary>
    /// Written through the StaticTable name array, so only values 0 to 4 get a name in the output.
    /// </summary>
    protected GLOBAL_TIME_MASTER__SUBTYPES_ENUM	m_DEST;

    /// <summary>
    /// Element text; null gives an element with nothing between its tags.
    /// </summary>
    protected String m_Value;

	public GLOBAL_TIME_MASTER__SUBTYPES_ENUM DEST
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

	public String Value {
		get {
			return this.m_Value;
		}
		set {
			this.m_Value = value;
		}
	}

    /// <summary>
    /// Adds CR LF after the element; WriteXml itself writes no line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,String sTag,String sType)
    {
      DebugManager.SetStack();
		  this.WriteXml(sbXml, sTag, sType);
		  sbXml.Append((char)13, (char)10);
    }

	internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
	{
      // Size estimate: fixed counts for the literal parts plus 8 per char of each non-null
      // attribute string. With sTag "MASTER-REF" (10 chars) and every optional attribute null, the
      // sum is 5+10+8+31+5+5+8+19+9+29+12 = 141.
      int _nSap_ = 5 + sTag.Length + 8 + 31 + 5 + (m_S==null?0:m_S.Length * 8) + 5 + (m_T==null?0:m_T.Length * 8) + 8 + (m_BASE==null?0:m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX==null?0:m_INDEX.Length * 8) + 29 + 12;
      // The estimate goes to AppendCheck before any of the appends below.
      sbXml.AppendCheck((uint)_nSap_);
      sbXml.Append('<');
	  sbXml.Append(sTag);
	  // xsi:type is written only when the caller's expected type name differs from this class's
	  // name.
	  if (sType != "GLOBAL-TIME-GATEWAYMASTER-REF")
	  {
        sbXml.Append(" xsi:type=\"GLOBAL-TIME-GATEWAYMASTER-REF\"");
	  }
	  sbXml.Append(" DEST=\"");
	  // DEST is always written; a value of 5 or more leaves it as empty quotes.
	  if ((int)m_DEST < 5)
	  {
	      sbXml.AppendEnumName(StaticTable.e_GLOBAL_TIME_MASTER__SUBTYPES_ENUM[(int)m_DEST]);
	  }
	  sbXml.Append('"');
	  // Each optional attribute is written only when non-null, always in this order; an empty
	  // string still writes the attribute.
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
      if (this.m_Value != null)
      {
          sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
	}

    /// <summary>
    /// The scanner is disposed by the using block, and the end-tag flag from Deserialize is
    /// dropped.
    /// </summary>
    public static GLOBAL_TIME_GATEWAYMASTER_REF FromXml(string sXml)
    {
      DebugManager.SetStack();
        using (XmlScanner xmlReader = new XmlScanner(sXml, @"MASTER-REF", false))
        {
		bool bScanEndTag;
		return GLOBAL_TIME_GATEWAYMASTER_REF.Deserialize(xmlReader, out bScanEndTag);
        }
	}

	/// <summary>
	/// Reads attributes in any order until '&gt;' or '/&gt;', fills a new instance, then reads the
	/// body text if the tag was not self-closed.
	/// </summary>
	internal static unsafe GLOBAL_TIME_GATEWAYMASTER_REF Deserialize(XmlScanner s, out bool bScanEndTag)
	{
		GLOBAL_TIME_GATEWAYMASTER_REF value = new GLOBAL_TIME_GATEWAYMASTER_REF();
        // One flag per known attribute, so a repeat throws ERR_Duplicated_Attribute.
        bool bExistAtt_DEST       = false;
        bool bExistAtt_S          = false;
        bool bExistAtt_T          = false;
        bool bExistAtt_BASE       = false;
        bool bExistAtt_BLUEPRINT_VALUE = false;
        bool bExistAtt_INDEX      = false;
while(true){
s.StepWhiteSpace();
// Check(16) is called because the longest name compared, "BLUEPRINT-VALUE=", is 16 chars and is
// read as four 64-bit words.
s.Check(16);
s.AttributeName = "DEST";
// The second char is tested first as a quick reject, then the four chars are compared as one
// 64-bit word and the fifth char against '='. The OR of the differences is zero only when all
// match, and the index then moves 5 chars past '='.
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'E' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x0054005300450044L/* 'DEST' */ | (uint)(*(ushort*)(s.Char0 + s.CharIndex0 + 4) - '=')) == 0)){
s.CharIndex0+=5;
if(bExistAtt_DEST){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"DEST",s.Line);
}
        // AtEqual__UI32 looks the value up in the same name table WriteXml uses and returns its
        // index as the enum value.
        value.m_DEST = (GLOBAL_TIME_MASTER__SUBTYPES_ENUM)s.AtEqual__UI32(StaticTable.e_GLOBAL_TIME_MASTER__SUBTYPES_ENUM);
        bExistAtt_DEST = true;
}else{
s.AttributeName = "S";
// "S=" is two UTF-16 chars, so a single 32-bit read checks both.
if(*(uint*)(s.Char0 + s.CharIndex0)==0x003D0053u/* 'S=' */){
s.CharIndex0+=2;
if(bExistAtt_S){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"S",s.Line);
}
        value.m_S = s.AtEqual__CHAR();
        bExistAtt_S = true;
}else{
s.AttributeName = "T";
if(*(uint*)(s.Char0 + s.CharIndex0)==0x003D0054u/* 'T=' */){
s.CharIndex0+=2;
if(bExistAtt_T){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"T",s.Line);
}
        value.m_T = s.AtEqual__CHAR();
        bExistAtt_T = true;
}else{
s.AttributeName = "BASE";
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'A' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x0045005300410042L/* 'BASE' */ | (uint)(*(ushort*)(s.Char0 + s.CharIndex0 + 4) - '=')) == 0)){
s.CharIndex0 += 5;
if(bExistAtt_BASE){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"BASE",s.Line);
}
          value.m_BASE = s.AtEqual__CHAR();
        bExistAtt_BASE = true;
}else{
s.AttributeName = "BLUEPRINT-VALUE";
// Four 64-bit reads cover all 16 chars, and the index then moves past the '='.
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'L' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x00450055004C0042L/* 'BLUE' */ | *(long*)(s.Char0 + s.CharIndex0 + 4) - 0x004E004900520050L/* 'PRIN' */ | *(long*)(s.Char0 + s.CharIndex0 + 8) - 0x00410056002D0054L/* 'T-VA' */ | *(long*)(s.Char0 + s.CharIndex0 + 12) - 0x003D00450055004CL/* 'LUE=' */) == 0)){
s.CharIndex0+=16;
if(bExistAtt_BLUEPRINT_VALUE){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"BLUEPRINT-VALUE",s.Line);
}
          value.m_BLUEPRINT_VALUE = s.AtEqual__CHAR();
        bExistAtt_BLUEPRINT_VALUE = true;
}else{
s.AttributeName = "INDEX";
// "INDEX=" is six chars: one 64-bit read plus one 32-bit read.
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'N' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x00450044004E0049L/* 'INDE' */ | (*(uint*)(s.Char0 + s.CharIndex0 + 4) - 0x003D0058u/* 'X=' */)) == 0)){
s.CharIndex0+=6;
if(bExistAtt_INDEX){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"INDEX",s.Line);
}
          value.m_INDEX = s.AtEqual__CHAR();
        bExistAtt_INDEX = true;
}else{
// No known name matched. At '>' or '/>' the attribute list is over; anything else is passed to
// SkipUnknownAttrib, so unknown attributes are not an error.
if (  (*(ushort*)(s.Char0 + s.CharIndex0) == '>')  ||  ( (*(ushort*)(s.Char0 + s.CharIndex0) == '/') && (*(ushort*)(s.Char0 + s.CharIndex0 + 1) == '>'))  ){
break;
}
s.SkipUnknownAttrib();
}
}
}
}
}
}
}
s.AttributeName = null;
// The error names the type, not the attribute.
if (!bExistAtt_DEST) {
    throw new XmlScanException(Error.ERR_Missing_Attribute,"GLOBAL-TIME-GATEWAYMASTER-REF",s.Line);
}
// After '>' the body is read; otherwise IsTagEnd decides, and a false result leaves m_Value null.
bScanEndTag = true;
if(*(ushort*)(s.Char0 + s.CharIndex0) == '>'){
     s.CharIndex0++;
}else{
     bScanEndTag = s.IsTagEnd();
}
if (bScanEndTag)
{
          // The body is the concatenation of GetXString and GetXStringEnd.
          string sType_sTag = s.GetXString();
          value.m_Value = sType_sTag + s.GetXStringEnd();
s.StepWhiteSpace();
 }else{
s.StepWhiteSpace();
 }
return(value);
	}

}

public partial class GLOBAL_TIME_GATEWAYSLAVE_REF : ARRefBase {
	
    /// <summary>
    /// Same role as the master class's DEST, typed with the slave enum and its own StaticTable name
    /// array.
    /// </summary>
    protected GLOBAL_TIME_SLAVE__SUBTYPES_ENUM	m_DEST;

    /// <summary>
    /// Element text; null gives an element with nothing between its tags.
    /// </summary>
    protected String m_Value;

	public GLOBAL_TIME_SLAVE__SUBTYPES_ENUM DEST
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

	public String Value {
		get {
			return this.m_Value;
		}
		set {
			this.m_Value = value;
		}
	}

    /// <summary>
    /// Adds CR LF after the element; WriteXml itself writes no line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,String sTag,String sType)
    {
      DebugManager.SetStack();
		  this.WriteXml(sbXml, sTag, sType);
		  sbXml.Append((char)13, (char)10);
    }

	internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
	{
      // Same formula as the master class, with 30 and 28 in place of 31 and 29. With sTag
      // "SLAVE-REF" (9 chars) and no optional attributes, it gives 5+9+8+30+5+5+8+19+9+28+12 =
      // 138.
      int _nSap_ = 5 + sTag.Length + 8 + 30 + 5 + (m_S==null?0:m_S.Length * 8) + 5 + (m_T==null?0:m_T.Length * 8) + 8 + (m_BASE==null?0:m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX==null?0:m_INDEX.Length * 8) + 28 + 12;
      sbXml.AppendCheck((uint)_nSap_);
      sbXml.Append('<');
	  sbXml.Append(sTag);
	  if (sType != "GLOBAL-TIME-GATEWAYSLAVE-REF")
	  {
        sbXml.Append(" xsi:type=\"GLOBAL-TIME-GATEWAYSLAVE-REF\"");
	  }
	  sbXml.Append(" DEST=\"");
	  // A value of 5 or more writes DEST as empty quotes.
	  if ((int)m_DEST < 5)
	  {
	      sbXml.AppendEnumName(StaticTable.e_GLOBAL_TIME_SLAVE__SUBTYPES_ENUM[(int)m_DEST]);
	  }
	  sbXml.Append('"');
	  // Attributes are written only when non-null, in the same fixed order as the master class.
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
      if (this.m_Value != null)
      {
          sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
	}

    public static GLOBAL_TIME_GATEWAYSLAVE_REF FromXml(string sXml)
    {
      DebugManager.SetStack();
        // Scanner tag "SLAVE-REF"; the end-tag flag from Deserialize is dropped.
        using (XmlScanner xmlReader = new XmlScanner(sXml, @"SLAVE-REF", false))
        {
		bool bScanEndTag;
		return GLOBAL_TIME_GATEWAYSLAVE_REF.Deserialize(xmlReader, out bScanEndTag);
        }
	}

	/// <summary>
	/// Same attribute loop as the master class; only the enum table and the missing-attribute name
	/// differ.
	/// </summary>
	internal static unsafe GLOBAL_TIME_GATEWAYSLAVE_REF Deserialize(XmlScanner s, out bool bScanEndTag)
	{
		GLOBAL_TIME_GATEWAYSLAVE_REF value = new GLOBAL_TIME_GATEWAYSLAVE_REF();
        bool bExistAtt_DEST       = false;
        bool bExistAtt_S          = false;
        bool bExistAtt_T          = false;
        bool bExistAtt_BASE       = false;
        bool bExistAtt_BLUEPRINT_VALUE = false;
        bool bExistAtt_INDEX      = false;
while(true){
s.StepWhiteSpace();
// 16 chars cover the longest compared name, "BLUEPRINT-VALUE=".
s.Check(16);
s.AttributeName = "DEST";
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'E' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x0054005300450044L/* 'DEST' */ | (uint)(*(ushort*)(s.Char0 + s.CharIndex0 + 4) - '=')) == 0)){
s.CharIndex0+=5;
if(bExistAtt_DEST){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"DEST",s.Line);
}
        // Maps the attribute text to its index in the slave enum name table.
        value.m_DEST = (GLOBAL_TIME_SLAVE__SUBTYPES_ENUM)s.AtEqual__UI32(StaticTable.e_GLOBAL_TIME_SLAVE__SUBTYPES_ENUM);
        bExistAtt_DEST = true;
}else{
s.AttributeName = "S";
if(*(uint*)(s.Char0 + s.CharIndex0)==0x003D0053u/* 'S=' */){
s.CharIndex0+=2;
if(bExistAtt_S){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"S",s.Line);
}
        value.m_S = s.AtEqual__CHAR();
        bExistAtt_S = true;
}else{
s.AttributeName = "T";
if(*(uint*)(s.Char0 + s.CharIndex0)==0x003D0054u/* 'T=' */){
s.CharIndex0+=2;
if(bExistAtt_T){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"T",s.Line);
}
        value.m_T = s.AtEqual__CHAR();
        bExistAtt_T = true;
}else{
s.AttributeName = "BASE";
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'A' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x0045005300410042L/* 'BASE' */ | (uint)(*(ushort*)(s.Char0 + s.CharIndex0 + 4) - '=')) == 0)){
s.CharIndex0 += 5;
if(bExistAtt_BASE){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"BASE",s.Line);
}
          value.m_BASE = s.AtEqual__CHAR();
        bExistAtt_BASE = true;
}else{
s.AttributeName = "BLUEPRINT-VALUE";
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'L' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x00450055004C0042L/* 'BLUE' */ | *(long*)(s.Char0 + s.CharIndex0 + 4) - 0x004E004900520050L/* 'PRIN' */ | *(long*)(s.Char0 + s.CharIndex0 + 8) - 0x00410056002D0054L/* 'T-VA' */ | *(long*)(s.Char0 + s.CharIndex0 + 12) - 0x003D00450055004CL/* 'LUE=' */) == 0)){
s.CharIndex0+=16;
if(bExistAtt_BLUEPRINT_VALUE){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"BLUEPRINT-VALUE",s.Line);
}
          value.m_BLUEPRINT_VALUE = s.AtEqual__CHAR();
        bExistAtt_BLUEPRINT_VALUE = true;
}else{
s.AttributeName = "INDEX";
if(*(ushort*)(s.Char0 + s.CharIndex0 + 1) == 'N' && ((*(long*)(s.Char0 + s.CharIndex0) - 0x00450044004E0049L/* 'INDE' */ | (*(uint*)(s.Char0 + s.CharIndex0 + 4) - 0x003D0058u/* 'X=' */)) == 0)){
s.CharIndex0+=6;
if(bExistAtt_INDEX){
throw new XmlScanException(Error.ERR_Duplicated_Attribute,"INDEX",s.Line);
}
          value.m_INDEX = s.AtEqual__CHAR();
        bExistAtt_INDEX = true;
}else{
// At '>' or '/>' the loop ends; any other unknown attribute is skipped.
if (  (*(ushort*)(s.Char0 + s.CharIndex0) == '>')  ||  ( (*(ushort*)(s.Char0 + s.CharIndex0) == '/') && (*(ushort*)(s.Char0 + s.CharIndex0 + 1) == '>'))  ){
break;
}
s.SkipUnknownAttrib();
}
}
}
}
}
}
}
s.AttributeName = null;
// DEST is required; the error names the type.
if (!bExistAtt_DEST) {
    throw new XmlScanException(Error.ERR_Missing_Attribute,"GLOBAL-TIME-GATEWAYSLAVE-REF",s.Line);
}
// The body is read after '>', or when IsTagEnd returns true; otherwise m_Value stays null.
bScanEndTag = true;
if(*(ushort*)(s.Char0 + s.CharIndex0) == '>'){
     s.CharIndex0++;
}else{
     bScanEndTag = s.IsTagEnd();
}
if (bScanEndTag)
{
          string sType_sTag = s.GetXString();
          value.m_Value = sType_sTag + s.GetXStringEnd();
s.StepWhiteSpace();
 }else{
s.StepWhiteSpace();
 }
return(value);
	}

}

}
