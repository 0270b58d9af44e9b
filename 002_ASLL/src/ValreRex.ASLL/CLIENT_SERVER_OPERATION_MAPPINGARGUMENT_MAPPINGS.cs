/*
 * Writes and reads an ARGUMENT-MAPPINGS element that holds a list of DATA-PROTOTYPE-MAPPING
 * children. ToXml calls cdv, which writes the opening tag, then each non-null child through the
 * child's own ToXml, then the end tag; ToXml then adds a line break. FromXml wraps the string in a
 * scanner and calls cdw. cdw finishes the opening tag, matches child start tags one at a time and
 * hands each to DATA_PROTOTYPE_MAPPING.dgq, then checks the child's end tag. cdw and dgq share the
 * scanner's position, and cdw pushes a tag name into the scanner's array before the child loop and
 * pops it afterwards.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using System.Xml.Schema;


namespace ValreRex.ASLL
{
#region CLIENT_SERVER_OPERATION_MAPPING 
public partial class CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS 
{
    /// <summary>
    /// Stays null until the first child is parsed or the property is set; a null list and an empty
    /// list both write no children.
    /// </summary>
    protected List<DATA_PROTOTYPE_MAPPING> m_DATA_PROTOTYPE_MAPPING;
    public List<DATA_PROTOTYPE_MAPPING> DATA_PROTOTYPE_MAPPING
    {
        get { return m_DATA_PROTOTYPE_MAPPING; }
        set { m_DATA_PROTOTYPE_MAPPING = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    { 
cdv(sbXml, sTag);
	sbXml.WstrCrlf();
}
internal void cdv(XmlStreamWriter sbXml, string sTag)
{ 
	// Reserves space for '<', the tag and ">\r\n" before writing; a 17-character tag reserves 22.
	int len = 5 + sTag.Length;
	sbXml.FlushCheck((uint)len);
	sbXml.WChar('<');
	sbXml.WStr(sTag);
	sbXml.WStr(">\r\n");
	if (this.m_DATA_PROTOTYPE_MAPPING != null)
	{
	 foreach (DATA_PROTOTYPE_MAPPING c1 in this.m_DATA_PROTOTYPE_MAPPING)
	 {
	  // Null entries are skipped, so a list that contains nulls reads back shorter.
	  if (c1!=null)
	  {
	   c1.ToXml(sbXml, "DATA-PROTOTYPE-MAPPING","DATA-PROTOTYPE-MAPPING");
	  }
	 }
	}
	sbXml.WEndTag(sTag);
}
public static CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS FromXml(string sXml)
{ 
	using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"ARGUMENT-MAPPINGS", false))
	{
	bool bScanEndTag;
	return cdw(s, out bScanEndTag);
}
}
internal unsafe static CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS cdw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{ 
	CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS o = new  CLIENT_SERVER_OPERATION_MAPPINGARGUMENT_MAPPINGS();
	bScanEndTag = true;
	// A '>' at the current position means content follows; otherwise the scanner call decides, and
	// false skips the child loop and leaves the list null.
	if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)('>'))
	{
	 s.__nfbf985a0b409cfd823ca7453+=1;
	}
	else
	{
 bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
	}
	if (bScanEndTag)
	{
	 s.__n422bc3492ff34cb974613531++;
	 s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DATA-PROTOTYPE-MAPPING";
	 while (true)
	 {
	  s.__n5e747b5623309ecb8547ce49();
	  s.__n25847212264bcb4a2fbc2383(23+1);
	  // Requires '<' then 'D', then compares the next 22 characters as packed UTF-16 reads (five
	  // 64-bit and one 32-bit). Each read is subtracted from a constant and the results are OR-ed,
	  // so any differing character makes the result nonzero. A mismatch, or a false result from
	  // the final scanner check, ends the loop at the unmatched text.
	  if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))!=(ushort)('<') || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2))!=(ushort)('D') 
	 || (((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1)*2)) - (long)0x0041005400410044ul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1+4)*2)) - (long)0x004F00520050002Dul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1+8)*2)) - (long)0x00590054004F0054ul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1+12)*2)) - (long)0x004D002D00450050ul)
	 | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1+16)*2)) - (long)0x0049005000500041ul)
	 | ((long) *(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+1+20)*2)) - (long)0x0047004Eul))!=0 
	 || !s.__nc8d19c0233e2ff22d8e08c18(23))
	  {
	   break;
	  }
	  // Skips '<' plus the 22 matched characters, so dgq starts at the child's attributes.
	  s.__nfbf985a0b409cfd823ca7453+= 23;
	  if (o.m_DATA_PROTOTYPE_MAPPING == null)
	  {
	   o.m_DATA_PROTOTYPE_MAPPING = new List<DATA_PROTOTYPE_MAPPING>();
	  }
	  bool elemScanEnd;
	  // dgq reports through elemScanEnd whether a closing tag still has to be consumed here.
	  o.m_DATA_PROTOTYPE_MAPPING.Add(ValreRex.ASLL.DATA_PROTOTYPE_MAPPING.dgq(s, out elemScanEnd));
	  if (elemScanEnd)
	  {
	   s.__n25847212264bcb4a2fbc2383(24+1);
	   // Uses the same packed comparison over "</" and the 22 name characters; on a mismatch the
	   // scanner routine is called with the expected name.
	   if ((((long) *(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2)) - (long)0x002F003Cul)
	   | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+2)*2)) - (long)0x0041005400410044ul)
	   | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+2+4)*2)) - (long)0x004F00520050002Dul)
	   | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+2+8)*2)) - (long)0x00590054004F0054ul)
	   | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+2+12)*2)) - (long)0x004D002D00450050ul)
	   | ((long)*(ulong*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+2+16)*2)) - (long)0x0049005000500041ul)
	   | ((long) *(uint*)(s.__nc02178d24f5ed778c06f45b1+(uint)((s.__nfbf985a0b409cfd823ca7453+2+20)*2)) - (long)0x0047004Eul))!=0)
	   {
	    s.__ne0e72642323c3b9944a1ee93("DATA-PROTOTYPE-MAPPING");
	   }
	   // 23+1 is the 2 characters of "</" plus the 22 name characters; a '>' must follow, or the
	   // scanner routine handles what is there.
	   s.__nfbf985a0b409cfd823ca7453+=23+1;
	   if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(uint)(s.__nfbf985a0b409cfd823ca7453*2))==(ushort)('>'))
	   {
	    s.__nfbf985a0b409cfd823ca7453+=1;
	   }
	   else
	   {
	    s.__nf4a8642634f5dd9ed1159f35();
	   }
	  }
	 }
	 if (o.m_DATA_PROTOTYPE_MAPPING != null)
	 {
	  // Drops spare capacity once no more children will be added.
	  o.m_DATA_PROTOTYPE_MAPPING.TrimExcess();
	 }
	 s.__n422bc3492ff34cb974613531--;
	 s.__n5e747b5623309ecb8547ce49();
	}
	else
	{
 s.__n5e747b5623309ecb8547ce49();
	}
	return o;
}
}
#endregion CLIENT_SERVER_OPERATION_MAPPING
}
