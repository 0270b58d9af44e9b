/*
 * Writes and parses a reference element whose text content goes to Value. It has a required DEST
 * enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes. Writing
 * estimates a buffer size, then writes the tag, an xsi:type when needed, the set attributes in a
 * fixed order, the escaped text and the end tag. Parsing loops over the attributes, matching each
 * name by comparing packed characters at the scanner position. It throws on a repeated attribute
 * or a missing DEST, then reads the text content. Before each name test the scanner field
 * __n24ab43d3dfc57203cd8291af is set to that name, and it is cleared after the loop.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF;
using System.Xml;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using System.Xml.Schema;


namespace ValreRex.ASLL
{
#region CLIENT_SERVER_OPERATION_MAPPING 
public partial class CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF : ARRefBase
{
    protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }
    public string Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    { 
__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
	sbXml.WstrCrlf();
}
internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
{ 
	// Sums fixed overhead for the tag, the attribute names and the quotes, plus 8 output
	// characters per attribute character; for example, an S of length 3 adds 5+24=29.
	int len = 5 + sTag.Length + 8 + 23 + 5+(m_S != null ? m_S.Length*8 : 0) + 5+(m_T != null ? m_T.Length*8 : 0) + 8+(m_BASE != null ? m_BASE.Length*8 : 0) + 19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9+(m_INDEX != null ? m_INDEX.Length*8 : 0) + 50 + 12;
	sbXml.FlushCheck((uint)len);
	sbXml.WChar('<');
	sbXml.WStr(sTag);
	// xsi:type is written only when the type the caller expects differs from this class's type
	// name.
	if (sType!="CLIENT-SERVER-OPERATION-MAPPINGFIRST-OPERATION-REF")
	{
	 sbXml.WStr(" xsi:type=\"CLIENT-SERVER-OPERATION-MAPPINGFIRST-OPERATION-REF\"");
	}
	sbXml.WStr(" DEST=\"");
	if ((int)m_DEST<1)
	{
	 sbXml.WStr(ValreRex.ASLL_Helper.e.fd[(int)m_DEST]);
	}
	sbXml.WChar('"');
	// Optional attributes are written only when non-null and always in this order, with escaped
	// values.
	if (m_S!=null)
	{
	 sbXml.WStr(" S=\"");
	 sbXml.WEscapedStr(m_S);
	 sbXml.WChar('"');
	}
	if (m_T!=null)
	{
	 sbXml.WStr(" T=\"");
	 sbXml.WEscapedStr(m_T);
	 sbXml.WChar('"');
	}
	if (m_BASE!=null)
	{
	 sbXml.WStr(" BASE=\"");
	 sbXml.WEscapedStr(m_BASE);
	 sbXml.WChar('"');
	}
	if (m_BLUEPRINT_VALUE!=null)
	{
	 sbXml.WStr(" BLUEPRINT-VALUE=\"");
	 sbXml.WEscapedStr(m_BLUEPRINT_VALUE);
	 sbXml.WChar('"');
	}
	if (m_INDEX!=null)
	{
	 sbXml.WStr(" INDEX=\"");
	 sbXml.WEscapedStr(m_INDEX);
	 sbXml.WChar('"');
	}
	sbXml.WChar('>');
	// A null Value writes nothing between the tags.
	if (m_Value != null)
	{
	 sbXml.WEscapedStr(m_Value);
	}
	sbXml.WEndTag(sTag);
}
public static CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF FromXml(string sXml)
{ 
	using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"FIRST-OPERATION-REF", false))
	{
	bool bScanEndTag;
	return cdx(s, out bScanEndTag);
	}
}
internal unsafe static CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF cdx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{ 
	CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF o = new  CLIENT_SERVER_OPERATION_MAPPINGFIRST_OPERATION_REF();
	// One flag per attribute drives duplicate detection and, for DEST, the required check after
	// the loop.
	bool x_DEST = false;
	bool x_S = false;
	bool x_T = false;
	bool x_BASE = false;
	bool x_BLUEPRINT_VALUE = false;
	bool x_INDEX = false;
	while (true)
	{
	 s.__n5e747b5623309ecb8547ce49();
	 s.__n25847212264bcb4a2fbc2383(16);
	 s.__n24ab43d3dfc57203cd8291af = "DEST";
	 if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2))==(ushort)('E')
	&& (((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2)) - (long)0x0054005300450044ul)
	| ((long) *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+4)*2)) - (long)0x3d)) == 0)
	 {
	  s.__nfbf985a0b409cfd823ca7453+=4+1;
	  if (x_DEST != false)
	  {
	   // A repeated attribute throws DuplicateAttribute with its name and the scanner's value from
	   // __nc56c8504fd170a4b9af90909.
	   throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
	  }
	  // The value is read against the e.fd table and cast to the enum.
	  o.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL_Helper.e.fd);
	  x_DEST = true;
	 }
	 else
	 {
	  s.__n24ab43d3dfc57203cd8291af = "S";
	  // For a one-letter name, a single 32-bit read covers the letter and the following '=', so 2
	  // characters are skipped.
	  if (((long) *(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))-(long)0x003D0053)==0)
	  {
	   s.__nfbf985a0b409cfd823ca7453+=1+1;
	   if (x_S != false)
	   {
	    throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
	   }
	   o.m_S = s.__n895a7a184db74916e849a5ff();
	   x_S = true;
	  }
	  else
	  {
	   s.__n24ab43d3dfc57203cd8291af = "T";
	   if (((long) *(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))-(long)0x003D0054)==0)
	   {
	    s.__nfbf985a0b409cfd823ca7453+=1+1;
	    if (x_T != false)
	    {
	     throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
	    }
	    o.m_T = s.__n895a7a184db74916e849a5ff();
	    x_T = true;
	   }
	   else
	   {
	    s.__n24ab43d3dfc57203cd8291af = "BASE";
	    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2))==(ushort)('A')
	&& (((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2)) - (long)0x0045005300410042ul)
	| ((long) *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+4)*2)) - (long)0x3d)) == 0)
	    {
	     s.__nfbf985a0b409cfd823ca7453+=4+1;
	     if (x_BASE != false)
	     {
	      throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
	     }
	     o.m_BASE = s.__n895a7a184db74916e849a5ff();
	     x_BASE = true;
	    }
	    else
	    {
	     s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
	     if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2))==(ushort)('L')
	 && (((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2)) - (long)0x00450055004C0042ul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+4)*2)) - (long)0x004E004900520050ul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+4+4)*2)) - (long)0x00410056002D0054ul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+4+8)*2)) - (long)0x003D00450055004Cul)) == 0)
	     {
	      s.__nfbf985a0b409cfd823ca7453+=4+12;
	      if (x_BLUEPRINT_VALUE != false)
	      {
	       throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
	      }
	      o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
	      x_BLUEPRINT_VALUE = true;
	     }
	     else  
	     {
	      s.__n24ab43d3dfc57203cd8291af = "INDEX";
	      // A 64-bit read plus a 32-bit read cover the 5 name characters and '=', so 6 characters
	      // are skipped.
	      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2))==(ushort)('N')
	&& (((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2)) - (long)0x00450044004E0049ul)
	| ((long) *(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+4)*2)) - (long)0x003D0058ul)) == 0)
	      {
	       s.__nfbf985a0b409cfd823ca7453+=4+2;
	       if (x_INDEX != false)
	       {
	        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
	       }
	       o.m_INDEX = s.__n895a7a184db74916e849a5ff();
	       x_INDEX = true;
	      }
	      else
	      {
	       // When no known name matched, '>' or "/>" ends the attribute list; anything else goes
	       // to the scanner call below, and the loop tries again.
	       if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)('>') 
	|| *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)('/') && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2))==(ushort)('>'))
	       {
	        break;
	       }
	       s.__n81a45d805e05f83160c284ff();
	      }
	     }
	    }
	   }
	  }
	 }
	}
	s.__n24ab43d3dfc57203cd8291af = null;
	// DEST is checked only after all attributes are read; if it is missing,
	// MissingRequiredAttribute names the element type.
	if (x_DEST!=true)
	{
	 throw new ValreRex.Xml.Helper.XmlScanException(Error.MissingRequiredAttribute, "CLIENT-SERVER-OPERATION-MAPPINGFIRST-OPERATION-REF", s.__nc56c8504fd170a4b9af90909);
	}
	bScanEndTag = true;
	// '>' means content follows; otherwise the scanner call decides, and false leaves Value null.
	if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)('>'))
	{
	 s.__nfbf985a0b409cfd823ca7453+=1;
	}
	else
	{
 bScanEndTag = s.__nfe493f531edc16447b242354();
	}
	if (bScanEndTag)
	{
	 string x_Value = s.__n07a82d4871b7af9b64a27f37();
	 // Value is the concatenation of two successive scanner reads.
	 o.m_Value = x_Value+s.__n2b556f842dd784d15915e97c();
	 s.__n5e747b5623309ecb8547ce49();
	}
	else
	{
 s.__n5e747b5623309ecb8547ce49();
	}
	return o;
}
}
#endregion CLIENT_SERVER_OPERATION_MAPPINGF
}
