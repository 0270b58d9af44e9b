/*
 * Writes and reads an XML element whose children form a list of
 * ECUC_MULTIPLICITY_CONFIGURATION_CLASS items. WriteXml emits the start tag, then each non-null
 * item through the item's own ToXml, then the end tag, and ToXml adds a trailing CRLF.
 * FromXml(string) wraps the text in a ScanXmlStream and hands it to the scanner overload. That
 * overload matches repeated child start tags by raw character comparison, lets the item type's
 * FromXml parse each child's body, and then consumes the child's end tag. The scanner's nTagIndex
 * and TagStrings entry is pushed before the child loop and popped after it, so the two must stay
 * balanced.
 */
using ScanXmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES_C_dn;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES
 {
  /// <summary>
  /// Stays null until the first child is parsed or a caller assigns it; a null list writes an
  /// element with no children.
  /// </summary>
  protected List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
  public List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS { get {return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;} set {m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; }}
  public void ToXml( XmlStreamWriter sbXml, string sTag)
  {
   this.WriteXml(sbXml, sTag );
   sbXml.Append('\r', '\n');
  }
  internal void WriteXml( XmlStreamWriter sbXml, string sTag)
  {
   // Reserves the five fixed characters ('<', '>', CRLF and one spare) plus the tag name; for
   // example, a 27-character tag needs 32.
   int nMinBufferSize = (5 + sTag.Length);
   sbXml.CheckBufferSize( (uint)nMinBufferSize );
   sbXml.Append('<');
   sbXml.Append(sTag);
   sbXml.Append('>', '\r', '\n');
   if(m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
   {
   foreach(ECUC_MULTIPLICITY_CONFIGURATION_CLASS __ItemValue in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
   {
    // Null entries are skipped, so they do not survive a write followed by a read.
    if(__ItemValue != null)
    {
     __ItemValue.ToXml( sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"); 
    }
   }
   }
   sbXml.AppendEndTagLf(sTag); 
  }
  public static ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
  {
   using( ScanXmlStream s = new ScanXmlStream( sXml, "MULTIPLICITY-CONFIG-CLASSES", false) )
   {
    bool ScanEndTag;
    return FromXml( s, out ScanEndTag );
   }
  }
  internal static unsafe ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(ScanXmlStream s, out bool bScanEndTag)
  {
   ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES ret = new ECUC_INSTANCE_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES();
   bScanEndTag = true;
   // A '>' at nPos is consumed directly; otherwise ReadStartTag reads the rest of the start tag,
   // and when it returns false the child loop and the tag push are skipped.
   if(s.pData[s.nPos] == '>') { s.nPos++;} else
	bScanEndTag = s.ReadStartTag();
   if(bScanEndTag)
   {
   // Pushes the expected child name onto the scanner's tag stack; the matching pop follows the
   // loop.
   s.nTagIndex ++;
   s.TagStrings[ s.nTagIndex] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
    while(true)
    {
    s.SkipXmlComment(); 
    // 39 characters cover '<' plus the 37-character name (38) and one more for the
    // IsTagNameEnd(38) check.
    s.CheckBufferSize(39);
    char* p = s.pData + s.nPos;
    // Compares four UTF-16 characters per long read; a mismatch, or a name that continues past 38
    // characters, ends the loop.
    if(!( *(ushort*)(p+0) == '<' && 
    *(ushort*)(p+1) == 'E' && 
    *(long*)(p+1) == ('E' | ((long)'C' << 16) | ((long)'U' << 32) | ((long)'C' << 48)) && 
    *(long*)(p+5) == ('-' | ((long)'M' << 16) | ((long)'U' << 32) | ((long)'L' << 48)) && 
    *(long*)(p+9) == ('T' | ((long)'I' << 16) | ((long)'P' << 32) | ((long)'L' << 48)) && 
    *(long*)(p+13) == ('I' | ((long)'C' << 16) | ((long)'I' << 32) | ((long)'T' << 48)) && 
    *(long*)(p+17) == ('Y' | ((long)'-' << 16) | ((long)'C' << 32) | ((long)'O' << 48)) && 
    *(long*)(p+21) == ('N' | ((long)'F' << 16) | ((long)'I' << 32) | ((long)'G' << 48)) && 
    *(long*)(p+25) == ('U' | ((long)'R' << 16) | ((long)'A' << 32) | ((long)'T' << 48)) && 
    *(long*)(p+29) == ('I' | ((long)'O' << 16) | ((long)'N' << 32) | ((long)'-' << 48)) && 
    *(long*)(p+33) == ('C' | ((long)'L' << 16) | ((long)'A' << 32) | ((long)'S' << 48)) && 
    *(p+37) == 'S'
    && s.IsTagNameEnd(38u))) 
     break;
    s.nPos += 38; // <ECUC-MULTIPLICITY-CONFIGURATION-CLASS
	 // The list is created lazily, so an element without children leaves the property null.
	 if(ret.ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
	  ret.ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
     bool bItemScanEndTag;
     // The item parser reads the child's remaining start tag and content and reports whether an
     // end tag still has to be consumed here.
     ret.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add( ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXml( s, out bItemScanEndTag));
     if(bItemScanEndTag)
    {
     s.CheckBufferSize(40);
     p = s.pData + s.nPos;
     // Subtracts each expected word and ORs the differences; any nonzero result means the text at
     // nPos is not this child's end tag, and SkipUnsupportedTag is called first.
     if( ((long)((ulong)*(uint*)(p+0) - 3080252) |
    *(long*)(p+2) - ('E' | ((long)'C' << 16) | ((long)'U' << 32) | ((long)'C' << 48)) | 
    *(long*)(p+6) - ('-' | ((long)'M' << 16) | ((long)'U' << 32) | ((long)'L' << 48)) | 
    *(long*)(p+10) - ('T' | ((long)'I' << 16) | ((long)'P' << 32) | ((long)'L' << 48)) | 
    *(long*)(p+14) - ('I' | ((long)'C' << 16) | ((long)'I' << 32) | ((long)'T' << 48)) | 
    *(long*)(p+18) - ('Y' | ((long)'-' << 16) | ((long)'C' << 32) | ((long)'O' << 48)) | 
    *(long*)(p+22) - ('N' | ((long)'F' << 16) | ((long)'I' << 32) | ((long)'G' << 48)) | 
    *(long*)(p+26) - ('U' | ((long)'R' << 16) | ((long)'A' << 32) | ((long)'T' << 48)) | 
    *(long*)(p+30) - ('I' | ((long)'O' << 16) | ((long)'N' << 32) | ((long)'-' << 48)) | 
    *(long*)(p+34) - ('C' | ((long)'L' << 16) | ((long)'A' << 32) | ((long)'S' << 48)) | 
    (long)((ulong)*(ushort *)(p+38) - 'S')) != 0)
      s.SkipUnsupportedTag("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
     // 39 is '</' plus the 37-character name; the extra buffer character checked at 40 lets the
     // following '>' be tested.
     s.nPos += 39; // </ECUC-MULTIPLICITY-CONFIGURATION-CLASS>
     if(s.pData[s.nPos] == '>') { s.nPos++;} else
	 s.ReadEndTag();
    }
    }
	// Releases spare capacity once all children are read.
	if(ret.ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
    ret.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
   // Pops the tag pushed before the loop, keeping the scanner's stack depth unchanged overall.
   s.nTagIndex --;
   s.SkipXmlComment(); 
   }
   else s.SkipXmlComment(); 
   return ret;
  }
 }
}
