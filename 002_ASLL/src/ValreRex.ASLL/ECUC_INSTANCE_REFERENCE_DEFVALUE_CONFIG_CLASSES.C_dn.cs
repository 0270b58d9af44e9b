/*
 * Writes and reads an XML element whose children form a list of ECUC_VALUE_CONFIGURATION_CLASS
 * items. WriteXml emits the start tag, each non-null item through its ToXml, then the end tag;
 * ToXml adds a trailing CRLF. The scanner-based FromXml pushes the child name onto the scanner's
 * tag stack and loops while the next start tag matches that name. It delegates each child's body
 * to the item type's FromXml and consumes the child's end tag, then pops the stack.
 */
using ScanXmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES_C_dn;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES
 {
  /// <summary>
  /// Remains null until a child is parsed or a caller assigns it; null writes an element with no
  /// children.
  /// </summary>
  protected List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS;
  public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS { get {return m_ECUC_VALUE_CONFIGURATION_CLASS;} set {m_ECUC_VALUE_CONFIGURATION_CLASS = value; }}
  public void ToXml( XmlStreamWriter sbXml, string sTag)
  {
   this.WriteXml(sbXml, sTag );
   sbXml.Append('\r', '\n');
  }
  internal void WriteXml( XmlStreamWriter sbXml, string sTag)
  {
   // Five fixed characters plus the tag name; a 20-character tag reserves 25.
   int nMinBufferSize = (5 + sTag.Length);
   sbXml.CheckBufferSize( (uint)nMinBufferSize );
   sbXml.Append('<');
   sbXml.Append(sTag);
   sbXml.Append('>', '\r', '\n');
   if(m_ECUC_VALUE_CONFIGURATION_CLASS != null)
   {
   foreach(ECUC_VALUE_CONFIGURATION_CLASS __ItemValue in m_ECUC_VALUE_CONFIGURATION_CLASS)
   {
    // Null items are dropped from the output.
    if(__ItemValue != null)
    {
     __ItemValue.ToXml( sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS"); 
    }
   }
   }
   sbXml.AppendEndTagLf(sTag); 
  }
  public static ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml(string sXml)
  {
   using( ScanXmlStream s = new ScanXmlStream( sXml, "VALUE-CONFIG-CLASSES", false) )
   {
    bool ScanEndTag;
    return FromXml( s, out ScanEndTag );
   }
  }
  internal static unsafe ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml(ScanXmlStream s, out bool bScanEndTag)
  {
   ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES ret = new ECUC_INSTANCE_REFERENCE_DEFVALUE_CONFIG_CLASSES();
   bScanEndTag = true;
   // When ReadStartTag returns false, no children are scanned and the tag stack is left untouched.
   if(s.pData[s.nPos] == '>') { s.nPos++;} else
	bScanEndTag = s.ReadStartTag();
   if(bScanEndTag)
   {
   s.nTagIndex ++;
   s.TagStrings[ s.nTagIndex] = "ECUC-VALUE-CONFIGURATION-CLASS";
    while(true)
    {
    s.SkipXmlComment(); 
    // 32 characters cover '<' plus the 30-character name (31) and one for IsTagNameEnd(31).
    s.CheckBufferSize(32);
    char* p = s.pData + s.nPos;
    // The last two name characters are compared as one uint at offset 29, because 30 is not a
    // multiple of four.
    if(!( *(ushort*)(p+0) == '<' && 
    *(ushort*)(p+1) == 'E' && 
    *(long*)(p+1) == ('E' | ((long)'C' << 16) | ((long)'U' << 32) | ((long)'C' << 48)) && 
    *(long*)(p+5) == ('-' | ((long)'V' << 16) | ((long)'A' << 32) | ((long)'L' << 48)) && 
    *(long*)(p+9) == ('U' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'C' << 48)) && 
    *(long*)(p+13) == ('O' | ((long)'N' << 16) | ((long)'F' << 32) | ((long)'I' << 48)) && 
    *(long*)(p+17) == ('G' | ((long)'U' << 16) | ((long)'R' << 32) | ((long)'A' << 48)) && 
    *(long*)(p+21) == ('T' | ((long)'I' << 16) | ((long)'O' << 32) | ((long)'N' << 48)) && 
    *(long*)(p+25) == ('-' | ((long)'C' << 16) | ((long)'L' << 32) | ((long)'A' << 48)) && 
    *(uint*)(p+29) == ('S' | ((long)'S' << 16)) 
    && s.IsTagNameEnd(31u))) 
     break;
    s.nPos += 31; // <ECUC-VALUE-CONFIGURATION-CLASS
	 // Lazy creation keeps the property null for an element with no children.
	 if(ret.ECUC_VALUE_CONFIGURATION_CLASS == null)
	  ret.ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS>();
     bool bItemScanEndTag;
     ret.ECUC_VALUE_CONFIGURATION_CLASS.Add( ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXml( s, out bItemScanEndTag));
     if(bItemScanEndTag)
    {
     s.CheckBufferSize(33);
     p = s.pData + s.nPos;
     // ORs the word-by-word differences from the expected end tag; nonzero means something else is
     // at nPos, so SkipUnsupportedTag is called before advancing.
     if( ((long)((ulong)*(uint*)(p+0) - 3080252) |
    *(long*)(p+2) - ('E' | ((long)'C' << 16) | ((long)'U' << 32) | ((long)'C' << 48)) | 
    *(long*)(p+6) - ('-' | ((long)'V' << 16) | ((long)'A' << 32) | ((long)'L' << 48)) | 
    *(long*)(p+10) - ('U' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'C' << 48)) | 
    *(long*)(p+14) - ('O' | ((long)'N' << 16) | ((long)'F' << 32) | ((long)'I' << 48)) | 
    *(long*)(p+18) - ('G' | ((long)'U' << 16) | ((long)'R' << 32) | ((long)'A' << 48)) | 
    *(long*)(p+22) - ('T' | ((long)'I' << 16) | ((long)'O' << 32) | ((long)'N' << 48)) | 
    *(long*)(p+26) - ('-' | ((long)'C' << 16) | ((long)'L' << 32) | ((long)'A' << 48)) | 
    (long)((ulong)*(uint *)(p+30) - 'S' - ( 'S' << 16)))!= 0)
      s.SkipUnsupportedTag("ECUC-VALUE-CONFIGURATION-CLASS");
     // 32 is '</' plus the 30-character name; the buffer check at 33 allows the following '>'
     // test.
     s.nPos += 32; // </ECUC-VALUE-CONFIGURATION-CLASS>
     if(s.pData[s.nPos] == '>') { s.nPos++;} else
	 s.ReadEndTag();
    }
    }
	// Trims spare capacity after the last child.
	if(ret.ECUC_VALUE_CONFIGURATION_CLASS != null)
    ret.ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
   // Balances the push made before the loop.
   s.nTagIndex --;
   s.SkipXmlComment(); 
   }
   else s.SkipXmlComment(); 
   return ret;
  }
 }
}
