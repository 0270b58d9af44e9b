/*
 * Reads and writes one IPv4 DHCP server configuration element as XML, holding up to ten optional
 * child values plus the S and T attribute values. ToXml and WriteXmlElement write the start tag,
 * then each non-null child in a fixed order, then the end tag. FromXml reads attributes with raw
 * character comparisons, then tries each child element once, in that same order. For each child it
 * hands the scanner to that child type's own FromXml and then consumes the child's end tag itself.
 * The writer and reader orders must stay identical, because a child found out of place is not
 * picked up by an earlier check.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_4_DHCP_SERVER_CONFIGURATION_V49;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
/// <summary>
/// This object class models a DHCP server configuration object compliant with the IPv4 protocol. This object class is only suitable for modeling DHCP servers which support only IPv4. For modeling DHCP servers, which support both, IPv4 and IPv6 protocols use the IP-DHCP-SERVER-CONFIGURATION object class.
/// </summary>

public class IPV_4_DHCP_SERVER_CONFIGURATION:ARObjectBase
  { 
/// <summary>
/// Each backing field stays null until it is set or read. WriteXmlElement omits null fields, and
/// FromXml leaves a field null when its element is absent.
/// </summary>
protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;

public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
{
get{ return m_DESC;}
set { m_DESC=value; }
}

protected CATEGORY_STRING m_CATEGORY;

public CATEGORY_STRING CATEGORY
{
get{ return m_CATEGORY;}
set { m_CATEGORY=value; }
}

protected DOCUMENTATION_BLOCK m_INTRODUCTION;

public DOCUMENTATION_BLOCK INTRODUCTION
{
get{ return m_INTRODUCTION;}
set { m_INTRODUCTION=value; }
}

protected ADMIN_DATA m_ADMIN_DATA;

public ADMIN_DATA ADMIN_DATA
{
get{ return m_ADMIN_DATA;}
set { m_ADMIN_DATA=value; }
}

protected IP4_ADDRESS_STRING m_ADDRESS_RANGE_LOWER_BOUND;

public IP4_ADDRESS_STRING ADDRESS_RANGE_LOWER_BOUND
{
get{ return m_ADDRESS_RANGE_LOWER_BOUND;}
set { m_ADDRESS_RANGE_LOWER_BOUND=value; }
}

protected IP4_ADDRESS_STRING m_ADDRESS_RANGE_UPPER_BOUND;

public IP4_ADDRESS_STRING ADDRESS_RANGE_UPPER_BOUND
{
get{ return m_ADDRESS_RANGE_UPPER_BOUND;}
set { m_ADDRESS_RANGE_UPPER_BOUND=value; }
}

protected IP4_ADDRESS_STRING m_DEFAULT_GATEWAY;

public IP4_ADDRESS_STRING DEFAULT_GATEWAY
{
get{ return m_DEFAULT_GATEWAY;}
set { m_DEFAULT_GATEWAY=value; }
}

protected TIME_VALUE m_DEFAULT_LEASE_TIME;

public TIME_VALUE DEFAULT_LEASE_TIME
{
get{ return m_DEFAULT_LEASE_TIME;}
set { m_DEFAULT_LEASE_TIME=value; }
}

/// <summary>
/// Unlike the other children, this type is written through a two-argument ToXml that takes no type
/// name.
/// </summary>
protected IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES m_DNS_SERVER_ADDRESSES;

public IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES DNS_SERVER_ADDRESSES
{
get{ return m_DNS_SERVER_ADDRESSES;}
set { m_DNS_SERVER_ADDRESSES=value; }
}

protected IP4_ADDRESS_STRING m_NETWORK_MASK;

public IP4_ADDRESS_STRING NETWORK_MASK
{
get{ return m_NETWORK_MASK;}
set { m_NETWORK_MASK=value; }
}

/// <summary>
/// Public write entry point. The CR LF after the end tag comes only from here, not from
/// WriteXmlElement.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
{
Helpers.CultureHelper.InitCultureInfo();
this.WriteXmlElement(sbXml,sTag,sType);
sbXml.Append('\r','\n');
}

internal void WriteXmlElement(XmlStreamWriter sbXml,string sTag,string sType)
{
// Capacity estimate for the start tag: fixed overhead plus the tag length, plus eight slots per
// character of S and T to allow for escaping. For example, a 10-character tag with S of length 3
// and T null gives 5+10+5+24+5+0+31+12 = 92.
int n=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+31+12;

sbXml.IncreaseCapacity((uint)n);
sbXml.Append('<');
sbXml.Append(sTag);
// The xsi:type attribute is written only when the caller's expected type differs from this class's
// own XML name, for example when the element stands in for a more general type.
if(sType!=@"IPV-4-DHCP-SERVER-CONFIGURATION")
{sbXml.Append(" xsi:type=\"IPV-4-DHCP-SERVER-CONFIGURATION\"");}

// S and T are written only when non-null, and each is escaped so that quotes and markup inside the
// value cannot break the attribute.
if(m_S!=null)
{
sbXml.Append(@" S=""");
sbXml.AppendEscaped(m_S);
sbXml.Append('"');
}

if(m_T!=null)
{
sbXml.Append(@" T=""");
sbXml.AppendEscaped(m_T);
sbXml.Append('"');
}

// The start tag is always closed with '>' and a line break, and the end tag is always written
// separately, even when every child is null.
sbXml.Append('>','\r','\n');
// The children are written in the exact order in which FromXml probes for them. Reordering these
// blocks without also reordering the reader would make round-tripped children disappear.
if(this.m_DESC!=null){
    m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
}
if(this.m_CATEGORY!=null){
    m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
}
if(this.m_INTRODUCTION!=null){
    m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
}
if(this.m_ADMIN_DATA!=null){
    m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
}
if(this.m_ADDRESS_RANGE_LOWER_BOUND!=null){
    m_ADDRESS_RANGE_LOWER_BOUND.ToXml(sbXml, @"ADDRESS-RANGE-LOWER-BOUND", @"IP4-ADDRESS-STRING");
}
if(this.m_ADDRESS_RANGE_UPPER_BOUND!=null){
    m_ADDRESS_RANGE_UPPER_BOUND.ToXml(sbXml, @"ADDRESS-RANGE-UPPER-BOUND", @"IP4-ADDRESS-STRING");
}
if(this.m_DEFAULT_GATEWAY!=null){
    m_DEFAULT_GATEWAY.ToXml(sbXml, @"DEFAULT-GATEWAY", @"IP4-ADDRESS-STRING");
}
if(this.m_DEFAULT_LEASE_TIME!=null){
    m_DEFAULT_LEASE_TIME.ToXml(sbXml, @"DEFAULT-LEASE-TIME", @"TIME-VALUE");
}
if(this.m_DNS_SERVER_ADDRESSES!=null){
    m_DNS_SERVER_ADDRESSES.ToXml(sbXml, @"DNS-SERVER-ADDRESSES");
}
if(this.m_NETWORK_MASK!=null){
    m_NETWORK_MASK.ToXml(sbXml, @"NETWORK-MASK", @"IP4-ADDRESS-STRING");
}
// Closes the element using the same tag name that opened it.
sbXml.EndTag(sTag);
}


/// <summary>
/// Parses a whole XML string whose root is this element. The scanner is created for the expected
/// root name and is disposed when parsing returns or throws.
/// </summary>
public static  IPV_4_DHCP_SERVER_CONFIGURATION FromXml(string sXml)  
{ 
 Helpers.CultureHelper.InitCultureInfo();
 using(var s=new XmlScan(sXml,@"IPV-4-DHCP-SERVER-CONFIGURATION",false)) 
 {
// Nothing follows the root in the string, so the end-tag flag is not needed here and is discarded.
return FromXml(s,out _);
 }
}


/// <summary>
/// The parent calls this after it has consumed '&lt;' and the tag name, so the scanner sits at the
/// first attribute or at '&gt;'. The method does not consume its own end tag. Instead, bScanEndTag
/// tells the caller whether a separate end tag follows, which the caller must then check, exactly
/// as this method does for its own children below.
/// </summary>
internal static unsafe IPV_4_DHCP_SERVER_CONFIGURATION FromXml(XmlScan s,out bool bScanEndTag)  
{ 
 IPV_4_DHCP_SERVER_CONFIGURATION obj=new IPV_4_DHCP_SERVER_CONFIGURATION();

 // These flags make a second S or T attribute an error instead of letting it silently overwrite
 // the first.
 bool fd_S=false;
 bool fd_T=false;
 for (;;)
 {    
  s.SkipWhitespace();

  // The attribute check below reads two characters at once, so two characters must be readable.
  s.SetScanBlock(2);

   s.tag="S";

  // A single 32-bit read compares the next two UTF-16 characters with the S attribute name and its
  // '='. Skipping two characters leaves the position on the quoted value.
  if(*(uint *)&s.buf[s.bufPos+0]==0x003D0053u)
  {s.bufPos+=2;
   // Throws with the current file position, which points at the duplicate.
   if(fd_S){throw new XmlScanException(Error.AttributeDefinedTwice,"S",s.filePos);}
     
   obj.m_S=s.GetAttributeValue();
   fd_S=true;
   
   continue;
  }

   s.tag="T";

  // Same two-character match and skip as for S, applied to the T attribute.
  if(*(uint *)&s.buf[s.bufPos+0]==0x003D0054u)
  {s.bufPos+=2;
   if(fd_T){throw new XmlScanException(Error.AttributeDefinedTwice,"T",s.filePos);}
     
   obj.m_T=s.GetAttributeValue();
   fd_T=true;
   
   continue;
  }
  // 62 is '>' and 47 is '/'. Either '>' or "/>" ends the attribute list, and the position is left
  // on that character.
  if(*(ushort *)&s.buf[s.bufPos+0]==62 || (*(ushort *)&s.buf[s.bufPos+0]==47 && *(ushort *)&s.buf[s.bufPos+1]==62))
  {break;}
  // Unknown attributes are skipped rather than rejected, so extra attributes on this element do
  // not fail the parse.
  s.SkipAttribute();
 }
 // Clears the attribute name so later errors are not reported against S or T.
 s.tag=null;
 

 // A plain '>' means the element has content, so the flag stays true and the children are read.
 // Otherwise ScanEndTag handles the "/>" form and decides the flag.
 bScanEndTag=true;
 if(*(ushort *)&s.buf[s.bufPos+0]==62)
 {
 s.bufPos+=1;}
 else {bScanEndTag=s.ScanEndTag();}
  
 if(bScanEndTag)
 {
   
 s.SkipWhitespace();

  // Before each child attempt, the child's name is pushed onto the scanner's element stack. It is
  // popped after the attempt whether or not the child matched, so the stack depth is the same
  // after every block.
  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="DESC";
  // Each SetScanBlock count is one larger than the number of characters compared. Here the
  // start-tag test checks 5 characters ('<' plus the 4-character name).
  s.SetScanBlock(6);

 // Several wide reads compare the opening '<' and the tag name in a few steps. ScanBlockCanRead
 // runs last and gates the match, and the position advances by the compared length only on
 // success.
 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x43 && *(long *)&s.buf[s.bufPos+1]==0x0043005300450044L && s.ScanBlockCanRead(5))
 {s.bufPos+=5;
   bool p_119;
 // The child's parser consumes its own attributes and content, and reports through p_119 whether a
 // separate end tag must follow.
 obj.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s,out p_119);
 
 // A self-closed child has no end tag, so the end-tag check is skipped.
 if(p_119)
 {

 s.SetScanBlock(7);
 // The closing tag must follow immediately as "</" plus the same name. Anything else throws with
 // the expected name.
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0043005300450044L)
 {s.ThrowEndTagExpected(@"DESC");}

  s.bufPos+=6;
  // If '>' does not follow the name directly, ScanEndTagClose handles the rest of the end tag.
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  // The pop balances the push above. It runs even when DESC was absent.
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="CATEGORY";
  s.SetScanBlock(10);

 // Same pattern for CATEGORY: a 9-character start-tag match, then a 10-character end-tag match.
 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x45 && *(long *)&s.buf[s.bufPos+1]==0x0045005400410043L && *(long *)&s.buf[s.bufPos+5]==0x00590052004F0047L && s.ScanBlockCanRead(9))
 {s.bufPos+=9;
   bool p_120;
 obj.m_CATEGORY=CATEGORY_STRING.FromXml(s,out p_120);
 
 if(p_120)
 {

 s.SetScanBlock(11);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0045005400410043L || *(long *)&s.buf[s.bufPos+6]!=0x00590052004F0047L)
 {s.ThrowEndTagExpected(@"CATEGORY");}

  s.bufPos+=10;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="INTRODUCTION";
  s.SetScanBlock(14);

 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x52 && *(long *)&s.buf[s.bufPos+1]==0x00520054004E0049L && *(long *)&s.buf[s.bufPos+5]==0x004300550044004FL && *(long *)&s.buf[s.bufPos+9]==0x004E004F00490054L && s.ScanBlockCanRead(13))
 {s.bufPos+=13;
   bool p_121;
 obj.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s,out p_121);
 
 if(p_121)
 {

 s.SetScanBlock(15);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x00520054004E0049L || *(long *)&s.buf[s.bufPos+6]!=0x004300550044004FL || *(long *)&s.buf[s.bufPos+10]!=0x004E004F00490054L)
 {s.ThrowEndTagExpected(@"INTRODUCTION");}

  s.bufPos+=14;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="ADMIN-DATA";
  s.SetScanBlock(12);

 // The name contains a hyphen, so it is compared across a mix of 64-bit, 32-bit and 16-bit reads
 // covering 11 characters.
 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x49 && *(long *)&s.buf[s.bufPos+1]==0x0049004D00440041L && *(long *)&s.buf[s.bufPos+5]==0x00410044002D004EL && *(uint *)&s.buf[s.bufPos+9]==0x00410054u && s.ScanBlockCanRead(11))
 {s.bufPos+=11;
   bool p_122;
 obj.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s,out p_122);
 
 if(p_122)
 {

 s.SetScanBlock(13);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0049004D00440041L || *(long *)&s.buf[s.bufPos+6]!=0x00410044002D004EL || *(uint *)&s.buf[s.bufPos+10]!=0x00410054u)
 {s.ThrowEndTagExpected(@"ADMIN-DATA");}

  s.bufPos+=12;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="ADDRESS-RANGE-LOWER-BOUND";
  s.SetScanBlock(27);

 // The lower and upper bound names share their length and most characters. Every segment is
 // compared, so one bound's tag is never taken for the other.
 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x52 && *(long *)&s.buf[s.bufPos+1]==0x0052004400440041L && *(long *)&s.buf[s.bufPos+5]==0x002D005300530045L && *(long *)&s.buf[s.bufPos+9]==0x0047004E00410052L && *(long *)&s.buf[s.bufPos+13]==0x004F004C002D0045L && *(long *)&s.buf[s.bufPos+17]==0x002D005200450057L && *(long *)&s.buf[s.bufPos+21]==0x004E0055004F0042L && *(ushort *)&s.buf[s.bufPos+25]==0x44 && s.ScanBlockCanRead(26))
 {s.bufPos+=26;
   bool p_123;
 // Both bounds, the gateway and the mask are parsed by the same address-string type and differ
 // only by tag.
 obj.m_ADDRESS_RANGE_LOWER_BOUND=IP4_ADDRESS_STRING.FromXml(s,out p_123);
 
 if(p_123)
 {

 s.SetScanBlock(28);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0052004400440041L || *(long *)&s.buf[s.bufPos+6]!=0x002D005300530045L || *(long *)&s.buf[s.bufPos+10]!=0x0047004E00410052L || *(long *)&s.buf[s.bufPos+14]!=0x004F004C002D0045L || *(long *)&s.buf[s.bufPos+18]!=0x002D005200450057L || *(long *)&s.buf[s.bufPos+22]!=0x004E0055004F0042L || *(ushort *)&s.buf[s.bufPos+26]!=0x44)
 {s.ThrowEndTagExpected(@"ADDRESS-RANGE-LOWER-BOUND");}

  s.bufPos+=27;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="ADDRESS-RANGE-UPPER-BOUND";
  s.SetScanBlock(27);

 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x52 && *(long *)&s.buf[s.bufPos+1]==0x0052004400440041L && *(long *)&s.buf[s.bufPos+5]==0x002D005300530045L && *(long *)&s.buf[s.bufPos+9]==0x0047004E00410052L && *(long *)&s.buf[s.bufPos+13]==0x00500055002D0045L && *(long *)&s.buf[s.bufPos+17]==0x002D005200450050L && *(long *)&s.buf[s.bufPos+21]==0x004E0055004F0042L && *(ushort *)&s.buf[s.bufPos+25]==0x44 && s.ScanBlockCanRead(26))
 {s.bufPos+=26;
   bool p_124;
 obj.m_ADDRESS_RANGE_UPPER_BOUND=IP4_ADDRESS_STRING.FromXml(s,out p_124);
 
 if(p_124)
 {

 s.SetScanBlock(28);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0052004400440041L || *(long *)&s.buf[s.bufPos+6]!=0x002D005300530045L || *(long *)&s.buf[s.bufPos+10]!=0x0047004E00410052L || *(long *)&s.buf[s.bufPos+14]!=0x00500055002D0045L || *(long *)&s.buf[s.bufPos+18]!=0x002D005200450050L || *(long *)&s.buf[s.bufPos+22]!=0x004E0055004F0042L || *(ushort *)&s.buf[s.bufPos+26]!=0x44)
 {s.ThrowEndTagExpected(@"ADDRESS-RANGE-UPPER-BOUND");}

  s.bufPos+=27;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="DEFAULT-GATEWAY";
  s.SetScanBlock(17);

 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x41 && *(long *)&s.buf[s.bufPos+1]==0x0041004600450044L && *(long *)&s.buf[s.bufPos+5]==0x002D0054004C0055L && *(long *)&s.buf[s.bufPos+9]==0x0045005400410047L && *(uint *)&s.buf[s.bufPos+13]==0x00410057u && *(ushort *)&s.buf[s.bufPos+15]==0x59 && s.ScanBlockCanRead(16))
 {s.bufPos+=16;
   bool p_125;
 obj.m_DEFAULT_GATEWAY=IP4_ADDRESS_STRING.FromXml(s,out p_125);
 
 if(p_125)
 {

 s.SetScanBlock(18);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0041004600450044L || *(long *)&s.buf[s.bufPos+6]!=0x002D0054004C0055L || *(long *)&s.buf[s.bufPos+10]!=0x0045005400410047L || *(uint *)&s.buf[s.bufPos+14]!=0x00410057u || *(ushort *)&s.buf[s.bufPos+16]!=0x59)
 {s.ThrowEndTagExpected(@"DEFAULT-GATEWAY");}

  s.bufPos+=17;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="DEFAULT-LEASE-TIME";
  s.SetScanBlock(20);

 // The lease time uses its own value type. The check covers 19 characters: '<' plus the
 // 18-character name.
 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x41 && *(long *)&s.buf[s.bufPos+1]==0x0041004600450044L && *(long *)&s.buf[s.bufPos+5]==0x002D0054004C0055L && *(long *)&s.buf[s.bufPos+9]==0x005300410045004CL && *(long *)&s.buf[s.bufPos+13]==0x00490054002D0045L && *(uint *)&s.buf[s.bufPos+17]==0x0045004Du && s.ScanBlockCanRead(19))
 {s.bufPos+=19;
   bool p_126;
 obj.m_DEFAULT_LEASE_TIME=TIME_VALUE.FromXml(s,out p_126);
 
 if(p_126)
 {

 s.SetScanBlock(21);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x0041004600450044L || *(long *)&s.buf[s.bufPos+6]!=0x002D0054004C0055L || *(long *)&s.buf[s.bufPos+10]!=0x005300410045004CL || *(long *)&s.buf[s.bufPos+14]!=0x00490054002D0045L || *(uint *)&s.buf[s.bufPos+18]!=0x0045004Du)
 {s.ThrowEndTagExpected(@"DEFAULT-LEASE-TIME");}

  s.bufPos+=20;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   

 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="DNS-SERVER-ADDRESSES";
  s.SetScanBlock(22);

 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x2d && *(long *)&s.buf[s.bufPos+1]==0x002D0053004E0044L && *(long *)&s.buf[s.bufPos+5]==0x0056005200450053L && *(long *)&s.buf[s.bufPos+9]==0x0041002D00520045L && *(long *)&s.buf[s.bufPos+13]==0x0045005200440044L && *(long *)&s.buf[s.bufPos+17]==0x0053004500530053L && s.ScanBlockCanRead(21))
 {s.bufPos+=21;
   bool p_127;
 // The DNS addresses are parsed by a type dedicated to this element's address list.
 obj.m_DNS_SERVER_ADDRESSES=IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES.FromXml(s,out p_127);
 
 if(p_127)
 {

 s.SetScanBlock(23);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x002D0053004E0044L || *(long *)&s.buf[s.bufPos+6]!=0x0056005200450053L || *(long *)&s.buf[s.bufPos+10]!=0x0041002D00520045L || *(long *)&s.buf[s.bufPos+14]!=0x0045005200440044L || *(long *)&s.buf[s.bufPos+18]!=0x0053004500530053L)
 {s.ThrowEndTagExpected(@"DNS-SERVER-ADDRESSES");}

  s.bufPos+=22;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;   
  
 s.SkipWhitespace();

  s.elementStartStackPos++;
  s.element[s.elementStartStackPos]="NETWORK-MASK";
  s.SetScanBlock(14);

 // NETWORK-MASK is the last child probed. Anything after it is left for the caller, which checks
 // for this element's end tag.
 if(*(ushort *)&s.buf[s.bufPos+0]==0x3c && *(ushort *)&s.buf[s.bufPos+4]==0x57 && *(long *)&s.buf[s.bufPos+1]==0x005700540045004EL && *(long *)&s.buf[s.bufPos+5]==0x002D004B0052004FL && *(long *)&s.buf[s.bufPos+9]==0x004B00530041004DL && s.ScanBlockCanRead(13))
 {s.bufPos+=13;
   bool p_128;
 obj.m_NETWORK_MASK=IP4_ADDRESS_STRING.FromXml(s,out p_128);
 
 if(p_128)
 {

 s.SetScanBlock(15);
 if(*(uint *)&s.buf[s.bufPos+0]!=0x002F003Cu || *(long *)&s.buf[s.bufPos+2]!=0x005700540045004EL || *(long *)&s.buf[s.bufPos+6]!=0x002D004B0052004FL || *(long *)&s.buf[s.bufPos+10]!=0x004B00530041004DL)
 {s.ThrowEndTagExpected(@"NETWORK-MASK");}

  s.bufPos+=14;
  if(*(ushort *)&s.buf[s.bufPos+0]==62)
  {s.bufPos++;}
  else {s.ScanEndTagClose();}
}
}
  s.elementStartStackPos--;
  // Skipping trailing whitespace leaves the position at the parent's expected end tag.
  s.SkipWhitespace();
  } 
else{
// In the "/>" case no children are read, so all ten child fields remain null.
s.SkipWhitespace();
}

  // The object is returned even if no child matched. Absent elements are not an error here.
  return obj;
}
}
}
