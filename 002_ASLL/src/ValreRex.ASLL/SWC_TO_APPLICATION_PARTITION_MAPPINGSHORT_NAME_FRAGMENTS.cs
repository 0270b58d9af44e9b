/*
 * Serializes two model classes to XML and parses them back with a forward-only scanner over a
 * character buffer. The fragments container writes each non-null SHORT_NAME_FRAGMENT child under a
 * fixed tag. When reading, it keeps taking children while the next tag matches and passes each one
 * to SHORT_NAME_FRAGMENT.FromXmlCore. The reference class reads attributes in any order, rejects
 * duplicates, requires DEST and then reads its text content. Each FromXmlCore starts just after
 * the element name and reports through bScanEndTag whether the caller must still consume the end
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS;
#pragma warning disable
using System ;
using System .Collections .Generic ;
using ValreRex .Xml .Helper ;
namespace ValreRex .ASLL
{
public partial class SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
{
protected List <SHORT_NAME_FRAGMENT >m_SHORT_NAME_FRAGMENT ;
public List <SHORT_NAME_FRAGMENT >SHORT_NAME_FRAGMENT 
{
get {return m_SHORT_NAME_FRAGMENT ;}
set {m_SHORT_NAME_FRAGMENT =value ;}
}
public void ToXml (XmlStreamWriter sbXml ,string sTag )
{
ModelGuard .Check ();
WriteElement (sbXml ,sTag );
sbXml .Write ('\r','\n');
}
internal void WriteElement (XmlStreamWriter sbXml ,string sTag )
{
// Reserves space for the opening tag and its line break before writing, for example 25 characters
// for a 20-character tag.
int iSize =5 +sTag .Length ;
sbXml .Ensure ((uint )iSize );
sbXml .Write ('<');
sbXml .Write (sTag );
sbXml .Write ('>','\r','\n');
// A null list produces an empty element, and null entries are skipped, so a round trip drops them.
if (m_SHORT_NAME_FRAGMENT !=null )
{
foreach (SHORT_NAME_FRAGMENT kSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
{
if (kSHORT_NAME_FRAGMENT !=null )
{
kSHORT_NAME_FRAGMENT .ToXml (sbXml ,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
}
}
}
sbXml .WriteEndTag (sTag );
}
public static SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml (string sXml )
{
ModelGuard .Check ();
using (XmlScanner s =new XmlScanner (sXml ,"SHORT-NAME-FRAGMENTS",false ))
{
bool bScanEndTag ;
return FromXmlCore (s ,out bScanEndTag );
}
}
internal static SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS FromXmlCore (XmlScanner s ,out bool bScanEndTag )
{
SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS rThis =new SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS ();
bScanEndTag =true ;
// A bare '>' means content follows; otherwise ScanStartTagEnd finishes the start tag and reports
// whether an end tag must be read.
if (TextAt (s ,">"))
{
s .Position ++;
}
else
{
bScanEndTag =s .ScanStartTagEnd ();
}
if (bScanEndTag )
{
// Depth and ExpectedTags record which child tag is expected at this nesting level while the
// children are parsed.
s .Depth ++;
s .ExpectedTags [s .Depth ]="SHORT-NAME-FRAGMENT";
while (true )
{
s .SkipWhitespace ();
// Loads 21 characters, which is the 20-character "<SHORT-NAME-FRAGMENT" plus one more for
// IsNameEnd, so a longer name such as "<SHORT-NAME-FRAGMENTS" is not taken as a child; any other
// tag ends the loop.
s .Ensure (21);
if (!TextAt (s ,"<SHORT-NAME-FRAGMENT") ||!s .IsNameEnd (20u))
{
break ;
}
s .Position +=20u;
// The list is created only when the first child appears, so a container with no children keeps a
// null list.
if (rThis .m_SHORT_NAME_FRAGMENT ==null )
{
rThis .m_SHORT_NAME_FRAGMENT =new List <SHORT_NAME_FRAGMENT >();
}
bool bScanEndTag_SHORT_NAME_FRAGMENT_1 ;
rThis .m_SHORT_NAME_FRAGMENT .Add (ValreRex .ASLL .SHORT_NAME_FRAGMENT .FromXmlCore (s ,out bScanEndTag_SHORT_NAME_FRAGMENT_1 ));
// The child left its end tag unread, so it is matched here: 21 characters of
// "</SHORT-NAME-FRAGMENT", then either '>' or a skip to the tag end when, for example, whitespace
// comes before it.
if (bScanEndTag_SHORT_NAME_FRAGMENT_1 )
{
s .Ensure (22);
if (!TextAt (s ,"</SHORT-NAME-FRAGMENT"))
{
s .ReportEndTagMismatch ("SHORT-NAME-FRAGMENT");
}
s .Position +=21u;
if (TextAt (s ,">"))
{
s .Position ++;
}
else
{
s .SkipToTagEnd ();
}
}
}
if (rThis .m_SHORT_NAME_FRAGMENT !=null )
{
// Drops unused list capacity once parsing is done.
rThis .m_SHORT_NAME_FRAGMENT .TrimExcess ();
}
s .Depth --;
s .SkipWhitespace ();
}
else
{
s .SkipWhitespace ();
}
return rThis ;
}
/// <summary>
/// Compares sText against the buffer at Position without moving it, relying on the caller's earlier
/// Ensure to have loaded enough characters.
/// </summary>
private static unsafe bool TextAt (XmlScanner s ,string sText )
{
char *pText =(char *)s .Buffer +s .Position ;
for (int i =0 ;i <sText .Length ;i ++)
{
if (pText [i ] !=sText [i ])
{
return false ;
}
}
return true ;
}
}
public partial class SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF :ARRefBase
{
protected APPLICATION_PARTITION__SUBTYPES_ENUM m_DEST ;
public APPLICATION_PARTITION__SUBTYPES_ENUM DEST 
{
get {return m_DEST ;}
set {m_DEST =value ;}
}
protected string m_Value ;
public string Value 
{
get {return m_Value ;}
set {m_Value =value ;}
}
public override void ToXml (XmlStreamWriter sbXml ,string sTag ,string sType )
{
ModelGuard .Check ();
WriteElement (sbXml ,sTag ,sType );
sbXml .Write ('\r','\n');
}
internal void WriteElement (XmlStreamWriter sbXml ,string sTag ,string sType )
{
// Sums the fixed attribute syntax and allows 8 output characters per character of each optional
// string, so escaping fits the reserved space.
int iSize =5 +sTag .Length 
+8 
+21 
+5 
+(m_S !=null ?m_S .Length *8 :0 )
+5 
+(m_T !=null ?m_T .Length *8 :0 )
+8 
+(m_BASE !=null ?m_BASE .Length *8 :0 )
+19 
+(m_BLUEPRINT_VALUE !=null ?m_BLUEPRINT_VALUE .Length *8 :0 )
+9 
+(m_INDEX !=null ?m_INDEX .Length *8 :0 )
+61 
+12 ;
sbXml .Ensure ((uint )iSize );
sbXml .Write ('<');
sbXml .Write (sTag );
// xsi:type is written only when the type the caller expects differs from this class.
if (sType !="SWC-TO-APPLICATION-PARTITION-MAPPINGAPPLICATION-PARTITION-REF")
{
sbXml .Write (" xsi:type=\"SWC-TO-APPLICATION-PARTITION-MAPPINGAPPLICATION-PARTITION-REF\"");
}
sbXml .Write (" DEST=\"");
if ((int )m_DEST <1 )
{
sbXml .WriteValue (Tables .s_APPLICATION_PARTITION__SUBTYPES_ENUMValues [(int )m_DEST ]);
}
sbXml .Write ('"');
if (m_S !=null )
{
sbXml .Write (" S=\"");
sbXml .WriteEscaped (m_S );
sbXml .Write ('"');
}
if (m_T !=null )
{
sbXml .Write (" T=\"");
sbXml .WriteEscaped (m_T );
sbXml .Write ('"');
}
if (m_BASE !=null )
{
sbXml .Write (" BASE=\"");
sbXml .WriteEscaped (m_BASE );
sbXml .Write ('"');
}
if (m_BLUEPRINT_VALUE !=null )
{
sbXml .Write (" BLUEPRINT-VALUE=\"");
sbXml .WriteEscaped (m_BLUEPRINT_VALUE );
sbXml .Write ('"');
}
if (m_INDEX !=null )
{
sbXml .Write (" INDEX=\"");
sbXml .WriteEscaped (m_INDEX );
sbXml .Write ('"');
}
sbXml .Write ('>');
// A null Value writes an empty element body.
if (m_Value !=null )
{
sbXml .WriteEscaped (m_Value );
}
sbXml .WriteEndTag (sTag );
}
public static SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF FromXml (string sXml )
{
ModelGuard .Check ();
using (XmlScanner s =new XmlScanner (sXml ,"APPLICATION-PARTITION-REF",false ))
{
bool bScanEndTag ;
return FromXmlCore (s ,out bScanEndTag );
}
}
internal static SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF FromXmlCore (XmlScanner s ,out bool bScanEndTag )
{
SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF rThis =new SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF ();
bool bDEST =false ;
bool bS =false ;
bool bT =false ;
bool bBASE =false ;
bool bBLUEPRINT_VALUE =false ;
bool bINDEX =false ;
// Each pass tests the known attribute names in turn, using a flag per name so that a repeat throws
// DuplicateAttribute; unknown attributes are skipped, and the loop ends at '>' or '/>'.
while (true )
{
s .SkipWhitespace ();
// 16 characters cover "BLUEPRINT-VALUE=", the longest name tested.
s .Ensure (16);
// CurrentAttribute is set before each test so that errors raised while reading can name the
// attribute.
s .CurrentAttribute ="DEST";
if (TextAt (s ,"DEST="))
{
s .Position +=5u;
if (bDEST )
{
throw new XmlScanException (Error .DuplicateAttribute ,"DEST",s .LineInfo );
}
rThis .m_DEST =(APPLICATION_PARTITION__SUBTYPES_ENUM )s .ReadEnumAttribute (Tables .s_APPLICATION_PARTITION__SUBTYPES_ENUMValues );
bDEST =true ;
}
else 
{
s .CurrentAttribute ="S";
if (TextAt (s ,"S="))
{
s .Position +=2u;
if (bS )
{
throw new XmlScanException (Error .DuplicateAttribute ,"S",s .LineInfo );
}
rThis .m_S =s .ReadAttribute ();
bS =true ;
}
else 
{
s .CurrentAttribute ="T";
if (TextAt (s ,"T="))
{
s .Position +=2u;
if (bT )
{
throw new XmlScanException (Error .DuplicateAttribute ,"T",s .LineInfo );
}
rThis .m_T =s .ReadAttribute ();
bT =true ;
}
else 
{
s .CurrentAttribute ="BASE";
if (TextAt (s ,"BASE="))
{
s .Position +=5u;
if (bBASE )
{
throw new XmlScanException (Error .DuplicateAttribute ,"BASE",s .LineInfo );
}
rThis .m_BASE =s .ReadAttribute ();
bBASE =true ;
}
else 
{
s .CurrentAttribute ="BLUEPRINT-VALUE";
if (TextAt (s ,"BLUEPRINT-VALUE="))
{
s .Position +=16u;
if (bBLUEPRINT_VALUE )
{
throw new XmlScanException (Error .DuplicateAttribute ,"BLUEPRINT-VALUE",s .LineInfo );
}
rThis .m_BLUEPRINT_VALUE =s .ReadAttribute ();
bBLUEPRINT_VALUE =true ;
}
else 
{
s .CurrentAttribute ="INDEX";
if (TextAt (s ,"INDEX="))
{
s .Position +=6u;
if (bINDEX )
{
throw new XmlScanException (Error .DuplicateAttribute ,"INDEX",s .LineInfo );
}
rThis .m_INDEX =s .ReadAttribute ();
bINDEX =true ;
}
else 
{
if (TextAt (s ,">") ||TextAt (s ,"/>"))
{
break ;
}
else 
{
s .SkipAttribute ();
}
}
}
}
}
}
}
}
// Cleared once the attributes are done, so later errors are not tied to an attribute.
s .CurrentAttribute =null ;
// DEST is the only required attribute, and the error names the element type.
if (!bDEST )
{
throw new XmlScanException (Error .MissingRequiredAttribute ,"SWC-TO-APPLICATION-PARTITION-MAPPINGAPPLICATION-PARTITION-REF",s .LineInfo );
}
bScanEndTag =true ;
if (TextAt (s ,">"))
{
s .Position ++;
}
else
{
// The "ForText" variant is used because this element carries text content, not child elements.
bScanEndTag =s .ScanStartTagEndForText ();
}
if (bScanEndTag )
{
string sText =s .ReadText ();
// The full text content is the first text segment joined with whatever follows up to the end tag.
rThis .m_Value =string .Concat (sText ,s .ReadTextToEndTag ());
s .SkipWhitespace ();
}
else 
{
s .SkipWhitespace ();
}
return rThis ;
}
private static unsafe bool TextAt (XmlScanner s ,string sText )
{
char *pText =(char *)s .Buffer +s .Position ;
for (int i =0 ;i <sText .Length ;i ++)
{
if (pText [i ] !=sText [i ])
{
return false ;
}
}
return true ;
}
}
}
#pragma warning restore
