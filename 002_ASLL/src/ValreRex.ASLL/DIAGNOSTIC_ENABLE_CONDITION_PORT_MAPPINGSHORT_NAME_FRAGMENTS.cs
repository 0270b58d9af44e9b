/*
 * Two types that turn themselves into XML text and read themselves back from an XmlStreamScanner.
 * The first holds a list of SHORT_NAME_FRAGMENT children inside one wrapper element; the second
 * holds a required DEST enum, optional string attributes and text content. Each public ToXml calls
 * an internal writer and then passes a CR/LF pair to the writer. Each public FromXml opens a
 * scanner over the string and hands it to an internal reader, which builds a new instance by
 * matching the characters at the scanner's cursor and advancing the cursor past them.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
 public
 partial class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS{ protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT>m_SHORT_NAME_FRAGMENT;
 /// <summary>
 /// Exposes the backing list directly. Null means no children: the writer skips a null list, and
 /// the reader leaves it null unless at least one child element matched.
 /// </summary>
 public System.Collections.Generic.List<SHORT_NAME_FRAGMENT>SHORT_NAME_FRAGMENT{ get{return m_SHORT_NAME_FRAGMENT;} set{m_SHORT_NAME_FRAGMENT=value;} }
 /// <summary>
 /// Calls dzn and then passes the CR/LF pair. dzn stays internal so that an enclosing writer can
 /// emit this element without that pair.
 /// </summary>
 public void ToXml(XmlStreamWriter sbXml,string sTag)
 { d.h.oop.__n27e57941036901c1dd22e0d4();
 dzn(sbXml,sTag);sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');}
 internal void dzn(XmlStreamWriter sbXml,string sTag)
 { int iReserveCapacity=5
 +sTag.Length;sbXml.__n25847212264bcb4a2fbc2383((uint)iReserveCapacity);
 sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
 // Null entries in the list are skipped, so they are lost on a round trip. Each child gets the
 // same string for its tag and type arguments.
 sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');if(m_SHORT_NAME_FRAGMENT!=null)
 { foreach(SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT) { if(value!=null) { value.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");} } }
 // The closing call receives the same sTag that opened the element.
 sbXml.__n6d83278b37037cb5896dce68(sTag);}
 unsafe public static DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
 { d.h.oop.__n27e57941036901c1dd22e0d4();
 // The scanner is disposed when the using block ends. The end-tag flag from dzo is discarded here.
 using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false)){bool bScanEndTag;return dzo(s,out bScanEndTag);} }
 /// <summary>
 /// Always returns a new item, even when the element has no children. bScanEndTag reports whether
 /// element content followed the start tag.
 /// </summary>
 static unsafe internal DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS dzo( global::Native.XmlStreamScanner s,out bool bScanEndTag)
 { DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS item=new DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS();
 bScanEndTag=true;if(*(char*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62)s.__nfbf985a0b409cfd823ca7453++;else bScanEndTag=s.__nb20b79d72fb45f4d02c9b038();if(bScanEndTag){s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENT";while(true){ s.__n5e747b5623309ecb8547ce49();s.__n25847212264bcb4a2fbc2383(21);if(*(char*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))!=60||*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))!=83||(*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))-0x52004F00480053L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-0x41004E002D0054L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))-0x46002D0045004DL|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2))-0x4D004700410052L|*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2))-0x4E0045L|*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+19)*2))-0x54)!=0||!s.__nc8d19c0233e2ff22d8e08c18(20))break;s.__nfbf985a0b409cfd823ca7453+=20;if(item.m_SHORT_NAME_FRAGMENT==null)item.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();bool bScanEndTag2;item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s,out bScanEndTag2));if(bScanEndTag2){ s.__n25847212264bcb4a2fbc2383(22);if((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x2F003CL|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2))-0x52004F00480053L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2))-0x41004E002D0054L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))-0x46002D0045004DL|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2))-0x4D004700410052L|*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2))-0x4E0045L|*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+20)*2))-0x54)!=0)s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");s.__nfbf985a0b409cfd823ca7453+=21;if(*(char*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62)s.__nfbf985a0b409cfd823ca7453++;else s.__nf4a8642634f5dd9ed1159f35();} }
 // TrimExcess shrinks the list's capacity to its count once parsing ends.
 if(item.m_SHORT_NAME_FRAGMENT!=null)item.m_SHORT_NAME_FRAGMENT.TrimExcess();s.__n422bc3492ff34cb974613531--;s.__n5e747b5623309ecb8547ce49();}else s.__n5e747b5623309ecb8547ce49();return item;}
 }
 public
 partial class DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF:ARRefBase{ protected DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM m_DEST;
 /// <summary>
 /// DEST is the one attribute the reader requires; dzp throws if it is absent.
 /// </summary>
 public DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM DEST{ get{return m_DEST;} set{m_DEST=value;} }
 protected string m_Value;
 /// <summary>
 /// Text content written between the start and end tags, and read back by dzp.
 /// </summary>
 public string Value{ get{return m_Value;} set{m_Value=value;} }
 public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
 { d.h.oop.__n27e57941036901c1dd22e0d4();
 // Adds the CR/LF pair after the internal writer, like the other ToXml.
 __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');}
 /// <summary>
 /// The capacity estimate counts eight per character of each non-null optional attribute but does
 /// not count m_Value. With a 20-character tag and every optional attribute null, it is
 /// 5+20+8+27+5+5+8+19+9+60+12 = 178.
 /// </summary>
 internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
 { int iReserveCapacity=5
 +sTag.Length+8+27+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+60
 +12;sbXml.__n25847212264bcb4a2fbc2383((uint)iReserveCapacity);
 // xsi:type is written only when the caller's sType differs from this type's element name. The
 // DEST value is looked up in the table only when the enum's integer is below 1; any other value
 // leaves the quotes empty.
 sbXml.__n34ba19e9bfdbd1b774bd8080('<');sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);if(sType!="DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGENABLE-CONDITION-REF")sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGENABLE-CONDITION-REF\"");sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");if((int)m_DEST<1)sbXml.__nb34cdb7d35bdf9c33b336216(c.e.iy[(int)m_DEST]);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');if(m_S!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");sbXml.__n3a49d911419a67196df561c9(m_S);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
 // Optional attributes follow in a fixed order (S, T, BASE, BLUEPRINT-VALUE, INDEX), each only
 // when non-null.
 if(m_T!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");sbXml.__n3a49d911419a67196df561c9(m_T);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
 if(m_BASE!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");sbXml.__n3a49d911419a67196df561c9(m_BASE);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
 if(m_BLUEPRINT_VALUE!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
 if(m_INDEX!=null){sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");sbXml.__n3a49d911419a67196df561c9(m_INDEX);sbXml.__n34ba19e9bfdbd1b774bd8080('\"');}
 // A null Value still produces an open and a close tag with nothing between them.
 sbXml.__n34ba19e9bfdbd1b774bd8080('>');if(m_Value!=null)sbXml.__n3a49d911419a67196df561c9(m_Value);sbXml.__n6d83278b37037cb5896dce68(sTag);}
 unsafe public static DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF FromXml(string sXml)
 { d.h.oop.__n27e57941036901c1dd22e0d4();
 // Creates the scanner with the ENABLE-CONDITION-REF tag name and discards the end-tag flag from
 // dzp.
 using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"ENABLE-CONDITION-REF",false)){bool bScanEndTag;return dzp(s,out bScanEndTag);} }
 static unsafe internal DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF dzp( global::Native.XmlStreamScanner s,out bool bScanEndTag)
 { DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF item=new DIAGNOSTIC_ENABLE_CONDITION_PORT_MAPPINGENABLE_CONDITION_REF();
// One flag per attribute records whether it has already been seen, so a repeat throws
// Scan_DuplicateAttribute instead of silently overwriting.
bool __bDEST=false;
// Before each test the attribute name is stored on the scanner, and it is cleared after the loop.
// On a match the cursor skips the name plus one character: 5 for DEST. DEST is read through the
// enum table and cast.
bool __bS=false;bool __bT=false;bool __bBASE=false;bool __bBLUEPRINT_VALUE=false;bool __bINDEX=false;while(true){ s.__n5e747b5623309ecb8547ce49();s.__n25847212264bcb4a2fbc2383(16);s.__n24ab43d3dfc57203cd8291af="DEST";if(*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==69&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x54005300450044L|*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x3D)==0){ s.__nfbf985a0b409cfd823ca7453+=5;if(__bDEST)throw new XmlScanException(Error.Scan_DuplicateAttribute,"DEST",s.__nc56c8504fd170a4b9af90909);item.m_DEST=(DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.iy);__bDEST=true;continue;}
// Single-letter names are matched with one 32-bit compare and skip 2 characters.
s.__n24ab43d3dfc57203cd8291af="S";if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x3D0053L==0){ s.__nfbf985a0b409cfd823ca7453+=2;if(__bS)throw new XmlScanException(Error.Scan_DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909);item.m_S=s.__n895a7a184db74916e849a5ff();__bS=true;continue;}
s.__n24ab43d3dfc57203cd8291af="T";if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x3D0054L==0){ s.__nfbf985a0b409cfd823ca7453+=2;if(__bT)throw new XmlScanException(Error.Scan_DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);item.m_T=s.__n895a7a184db74916e849a5ff();__bT=true;continue;}
s.__n24ab43d3dfc57203cd8291af="BASE";if(*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==65&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x45005300410042L|*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x3D)==0){ s.__nfbf985a0b409cfd823ca7453+=5;if(__bBASE)throw new XmlScanException(Error.Scan_DuplicateAttribute,"BASE",s.__nc56c8504fd170a4b9af90909);item.m_BASE=s.__n895a7a184db74916e849a5ff();__bBASE=true;continue;}
// A one-character pre-check screens out other names cheaply before the four 64-bit compares. A
// match skips 16 characters.
s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";if(*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==76&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x450055004C0042L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x4E004900520050L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-0x410056002D0054L|*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2))-0x3D00450055004CL)==0){ s.__nfbf985a0b409cfd823ca7453+=16;if(__bBLUEPRINT_VALUE)throw new XmlScanException(Error.Scan_DuplicateAttribute,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);item.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();__bBLUEPRINT_VALUE=true;continue;}
s.__n24ab43d3dfc57203cd8291af="INDEX";if(*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==78&&(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))-0x450044004E0049L|*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x3D0058L)==0){ s.__nfbf985a0b409cfd823ca7453+=6;if(__bINDEX)throw new XmlScanException(Error.Scan_DuplicateAttribute,"INDEX",s.__nc56c8504fd170a4b9af90909);item.m_INDEX=s.__n895a7a184db74916e849a5ff();__bINDEX=true;continue;}
// The loop ends when the cursor sits on either of the two terminators tested here. Otherwise the
// unrecognized attribute goes to a scanner call and the loop repeats. A missing DEST then throws
// Scan_MissingAttribute. When content follows, Value is built by joining the results of two
// scanner calls.
if(*(char*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62||*(char*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==47&&*(char*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2))==62)break;s.__n81a45d805e05f83160c284ff();}s.__n24ab43d3dfc57203cd8291af=null;if(!__bDEST)throw new XmlScanException(Error.Scan_MissingAttribute,"DIAGNOSTIC-ENABLE-CONDITION-PORT-MAPPINGENABLE-CONDITION-REF",s.__nc56c8504fd170a4b9af90909);bScanEndTag=true;if(*(char*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2))==62)s.__nfbf985a0b409cfd823ca7453++;else bScanEndTag=s.__nfe493f531edc16447b242354();if(bScanEndTag){ string value=s.__n07a82d4871b7af9b64a27f37();item.m_Value=value+s.__n2b556f842dd784d15915e97c();s.__n5e747b5623309ecb8547ce49();}else s.__n5e747b5623309ecb8547ce49();return item;}
 }
}
