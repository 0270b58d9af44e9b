/*
 * Reads and writes one reference element with a required DEST attribute, five optional string
 * attributes and a text value. ToXml2 writes the start tag, the attributes that are set, the value
 * and the closing tag. FromXml2 reads attributes from a scanner whose position is inside a start
 * tag, then reads the content when there is any. FromXml runs FromXml2 on a whole string. S, T,
 * BASE, BLUEPRINT-VALUE and INDEX are read and written here but not declared in this part of the
 * class.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNALI_SIGNAL_REF;
using System.Xml.Serialization;

using System.Xml.Schema;
using System.Xml.XPath;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class TD_EVENT_I_SIGNALI_SIGNAL_REF : ARRefBase{

 /// <summary>
 /// Must be present when reading. When writing, its integer value decides whether any text goes
 /// into DEST.
 /// </summary>
 protected I_SIGNAL__SUBTYPES_ENUM m_DEST;
 public I_SIGNAL__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST=value; } }
 protected string m_Value;
public string Value { get { return m_Value; } set { m_Value=value; } }

 /// <summary>
 /// Runs the toolbox require call before any output, then writes the element and ends it with CRLF.
 /// </summary>
 public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
  ToXml2(sbXml,sTag,sType);
  sbXml.Write("\r\n");
 }

 /// <summary>
 /// Writes the element with no trailing line break.
 /// </summary>
 internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType) {
    /* needs at least
     * 5 for < and />
     * tag
     * 8 for xsi:type
     */
    uint iLen=(uint)(5+sTag.Length + 8 + 8 +5+((m_S != null)? m_S.Length:0)*8+5+((m_T != null)? m_T.Length:0)*8+8+((m_BASE != null)? m_BASE.Length:0)*8+19+((m_BLUEPRINT_VALUE != null)? m_BLUEPRINT_VALUE.Length:0)*8+9+((m_INDEX != null)? m_INDEX.Length:0)*8+29
	   +12);
    // Reserves space from a fixed sum plus eight units per character of each optional attribute
    // that is set. For example, sTag "I-SIGNAL-REF" (12) with all optional attributes null gives
    // 120, and an S of 3 characters adds 24 to make 144. The Value text is not counted.
    sbXml.EnsureCapacity(iLen);
    sbXml.Write('<');
    sbXml.Write(sTag);
    // xsi:type is added only when the caller expects a different type name.
    if(sType!="TD-EVENT-I-SIGNALI-SIGNAL-REF")
	 {
      sbXml.Write(" xsi:type=\"TD-EVENT-I-SIGNALI-SIGNAL-REF\"");
	 }
  sbXml.Write(" DEST=\"");
  // Only a DEST whose integer value is below 1 gets text. Any other value is written as an empty
  // DEST="".
  if((int)m_DEST < 1)
   sbXml.WriteAscii(c.e.oi[(int)m_DEST]);
  sbXml.Write('"');
  // Optional attributes always come out in the order S, T, BASE, BLUEPRINT-VALUE, INDEX, and only
  // when non-null. An empty string still produces the attribute.
  if(m_S != null)
  {
   sbXml.Write(" S=\"");
   sbXml.WriteEncoded(m_S);
   sbXml.Write('"');
  }
  if(m_T != null)
  {
   sbXml.Write(" T=\"");
   sbXml.WriteEncoded(m_T);
   sbXml.Write('"');
  }
  if(m_BASE != null)
  {
   sbXml.Write(" BASE=\"");
   sbXml.WriteEncoded(m_BASE);
   sbXml.Write('"');
  }
  if(m_BLUEPRINT_VALUE != null)
  {
   sbXml.Write(" BLUEPRINT-VALUE=\"");
   sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
   sbXml.Write('"');
  }
  if(m_INDEX != null)
  {
   sbXml.Write(" INDEX=\"");
   sbXml.WriteEncoded(m_INDEX);
   sbXml.Write('"');
  }
  sbXml.Write('>');
  // A null Value still gives separate start and end tags, never a self-closing tag.
  if(m_Value != null)	{
    sbXml.WriteEncoded(m_Value);
  }
  sbXml.Write("</");
	 sbXml.Write(sTag);
  sbXml.Write('>');
  return;
 }

 /// <summary>
 /// The using block disposes the scanner even when parsing throws. The end-tag flag is discarded.
 /// </summary>
 public static TD_EVENT_I_SIGNALI_SIGNAL_REF FromXml(string sXml) {
    using(XmlScanner s=new XmlScanner(sXml,"I-SIGNAL-REF", false)) {
    bool bScanEndTag;
    return FromXml2(s,out bScanEndTag);
    }
 }

 /// <summary>
 /// Loops over attributes in any order until '&gt;' or '/&gt;' is reached. Each known name may
 /// appear once, and a second occurrence throws DATA_ITEM_OCCURS_TWICE.
 /// </summary>
 internal unsafe static TD_EVENT_I_SIGNALI_SIGNAL_REF FromXml2(XmlScanner s, out bool bScanEndTag)
 {
  TD_EVENT_I_SIGNALI_SIGNAL_REF o=new TD_EVENT_I_SIGNALI_SIGNAL_REF();
  bScanEndTag=false;
   bool bDESTFound=false;
   bool bSFound=false;
   bool bTFound=false;
   bool bBASEFound=false;
   bool bBLUEPRINT_VALUEFound=false;
   bool bINDEXFound=false;

  while(true)
  {
    s.SkipWhitespace();
    // Makes 16 characters readable before the raw pointer reads below. That is the longest
    // comparison, the one for BLUEPRINT-VALUE.
    s.EnsureBytes(1+14+1);
    s.m_PassiveName="DEST";
	 // A cheap test on the second character comes first. Then one wide subtraction-OR compares the
	 // name and '=' at once, and it is zero only if every part matches. A space before '=' does
	 // not match.
	 if(*((ushort*)s.p+s.i+1)=='E' &&
       (*(long*)((ushort*)s.p+s.i) - 0x0054005300450044L | (long)(uint)(*((ushort*)s.p+s.i+4) - '=')) == 0)
	 {
	   // Steps past the name and '=' so the scanner sits on the value.
	   s.i+=1+3+1;
      if(bDESTFound)
       throw new XmlScanException(Error.DATA_ITEM_OCCURS_TWICE,"DEST",s.m_ScanContext);
     o.m_DEST=(I_SIGNAL__SUBTYPES_ENUM)s.ScanMatchStringList(c.e.oi);
	bDESTFound=true;
	continue;
	 }
	 else
	 {
		s.m_PassiveName="S";
		// One 32-bit read covers the single-letter name and its '='.
		if(*(uint*)((ushort*)s.p+s.i) == 0x003D0053u)
		 {
		   s.i+=2;
		if(bSFound)
		  throw new XmlScanException(Error.DATA_ITEM_OCCURS_TWICE,"S",s.m_ScanContext);
		o.m_S=s.ScanEncodedString();
		bSFound=true;
		continue;
		 }
		else
		 {
		   s.m_PassiveName="T";
		   if(*(uint*)((ushort*)s.p+s.i) == 0x003D0054u)
			{
			  s.i+=2;
			if(bTFound)
			  throw new XmlScanException(Error.DATA_ITEM_OCCURS_TWICE,"T",s.m_ScanContext);
			o.m_T=s.ScanEncodedString();
			bTFound=true;
			 continue;
			}
		else
		 {
		   s.m_PassiveName="BASE";
		   if(*((ushort*)s.p+s.i+1)=='A' &&
			  (*(long*)((ushort*)s.p+s.i) - 0x0045005300410042L | (long)(uint)(*((ushort*)s.p+s.i+4) - '=')) == 0)
			{
			  s.i+=1+3+1;
			if(bBASEFound)
			  throw new XmlScanException(Error.DATA_ITEM_OCCURS_TWICE,"BASE",s.m_ScanContext);
			o.m_BASE=s.ScanEncodedString();
			bBASEFound=true;
			continue;
			}
		else
		{
		   s.m_PassiveName="BLUEPRINT-VALUE";
		   // Four 64-bit reads cover all 16 characters of the name plus '='.
		   if(*((ushort*)s.p+s.i+1)=='L' &&
			  (*(long*)((ushort*)s.p+s.i) - 0x00450055004C0042L | *(long*)((ushort*)s.p+s.i+4) - 0x004E004900520050L | *(long*)((ushort*)s.p+s.i+8) - 0x00410056002D0054L | *(long*)((ushort*)s.p+s.i+12) - 0x003D00450055004CL) == 0)
			{
			  s.i+=1+14+1;
			if(bBLUEPRINT_VALUEFound)
			  throw new XmlScanException(Error.DATA_ITEM_OCCURS_TWICE,"BLUEPRINT-VALUE",s.m_ScanContext);
			o.m_BLUEPRINT_VALUE=s.ScanEncodedString();
			bBLUEPRINT_VALUEFound=true;
			continue;
			}
		   else
			{
		   s.m_PassiveName="INDEX";
		   if(*((ushort*)s.p+s.i+1)=='N' &&
			  (*(long*)((ushort*)s.p+s.i) - 0x00450044004E0049L | (long)(*(uint*)((ushort*)s.p+s.i+4) - 0x003D0058u)) == 0)
			{
			  s.i+=1+4+1;
			if(bINDEXFound)
			  throw new XmlScanException(Error.DATA_ITEM_OCCURS_TWICE,"INDEX",s.m_ScanContext);
			o.m_INDEX=s.ScanEncodedString();
			bINDEXFound=true;
			continue;
			}
		   else
			{
			// Unknown attributes are passed over by Skip and the loop retries. Reaching '>' or
			// '/>' ends the attribute list.
			if(*((ushort*)s.p+s.i)=='>' ||   (*((ushort*)s.p+s.i)=='/' &&
				*((ushort*)s.p+s.i+1)=='>'))
				break;
			  s.Skip();
			}
			}
	     }
		 }
		}
	 }
  }
  s.m_PassiveName = null;
  // The error names the element type, not the missing attribute.
  if(!bDESTFound)
    throw new XmlScanException(Error.MISSING_ATTRIBUTE,"TD-EVENT-I-SIGNALI-SIGNAL-REF",s.m_ScanContext);
  bScanEndTag=true;

  // A plain '>' always means content follows. Otherwise SkipCheckStartOfEnd decides whether there
  // is any.
  if(*((ushort*)s.p+s.i)=='>')
	s.i++;
  else bScanEndTag=s.SkipCheckStartOfEnd();

  if(bScanEndTag) {
  // Value is the leading text joined with the remaining contents. With no content, Value stays
  // null.
  string sText=s.ScanPossiblyEmptyString();o.m_Value=sText+s.GetANYContents();
  s.SkipWhitespace();
 }
  else s.SkipWhitespace();
  return o;
 }

}
}
