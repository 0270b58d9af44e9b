/*
 * Converts SEC-OC-DEPLOYMENT elements between objects and XML text in both directions. ToXml and
 * ToXmlElement write a start tag with the S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the end tag. The FromXml overloads read the same layout back
 * through an XmlStreamScanner by comparing raw UTF-16 data at the scanner's position. The order
 * children are written in matches the order they are read in, so an object written here can be
 * read back here. Child types write and parse themselves, and every step advances shared scanner
 * state: the position, the expectation text and the element-name depth.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_DEPLOYMENT;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class SEC_OC_DEPLOYMENT:ARIdentifiable
{
/// <summary>
/// Holds the SHORT-NAME-FRAGMENTS child; null means the element is left out on write and was absent
/// on read.
/// </summary>
protected SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
/// <summary>
/// Holds the SEC-OC-JOB-MAPPINGS child, which is the last child written and read; null behaves as
/// for the other optional children.
/// </summary>
protected SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS m_SEC_OC_JOB_MAPPINGS;
public SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
{
get { return m_SHORT_NAME_FRAGMENTS;}
set { m_SHORT_NAME_FRAGMENTS=value;}
}
public SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS SEC_OC_JOB_MAPPINGS
{
get { return m_SEC_OC_JOB_MAPPINGS;}
set { m_SEC_OC_JOB_MAPPINGS=value;}
}
/// <summary>
/// Public write entry: LicenseCheck.Verify runs first, then the element is written and a CRLF pair
/// ends the line, which ToXmlElement itself does not add after the end tag.
/// </summary>
public override void ToXml( XmlStreamWriter sbXml ,  string sTag ,  string sType )
{
LicenseCheck.Verify();
ToXmlElement(sbXml,sTag,sType );
sbXml.Append('\r','\n');
}
/// <summary>
/// Writes one element named sTag. sType is the type name the caller expects and only decides
/// whether an xsi:type attribute is needed. Children are written by their own ToXml calls into the
/// same writer.
/// </summary>
internal override void ToXmlElement( XmlStreamWriter sbXml ,  string sTag ,  string sType )
{
// Size hint reserved before writing: fixed counts for markup plus eight per character of each
// present attribute value. Example: sTag "SEC-OC-DEPLOYMENT" (17 chars) with all three attributes
// null gives 5+17+5+5+8+17+12 = 69; a four-character S adds 32, giving 101.
int __nScanLength=5+sTag.Length +5+( m_S == null ? 0 : m_S.Length * 8) +5+( m_T == null ? 0 : m_T.Length * 8) +8+( m_UUID == null ? 0 : m_UUID.Length * 8) +17+12; // ScanLength
sbXml.Reserve((uint)__nScanLength);
sbXml.Append('<');
sbXml.Append(sTag);
// The type attribute is written only when the caller's expected type name differs from this
// element's own, so a slot typed as SEC-OC-DEPLOYMENT gets no xsi:type.
if (sType != "SEC-OC-DEPLOYMENT")
{
sbXml.Append(" xsi:type=\"SEC-OC-DEPLOYMENT\"");
}
// Each attribute is written only when non-null, and its value goes through AppendEncoded; an empty
// string still produces an attribute with an empty value.
if (m_S != null)
{
sbXml.Append(" S=\"");
sbXml.AppendEncoded(m_S);
sbXml.Append('\"');
}
if (m_T != null)
{
sbXml.Append(" T=\"");
sbXml.AppendEncoded(m_T);
sbXml.Append('\"');
}
if (m_UUID != null)
{
sbXml.Append(" UUID=\"");
sbXml.AppendEncoded(m_UUID);
sbXml.Append('\"');
}
// The start tag is always closed with '>' and a line break, even when no child follows, so an
// object with no children set still gets a separate end tag.
sbXml.Append('>','\r','\n');
// Children are written in this order: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY,
// ADMIN-DATA, INTRODUCTION, ANNOTATIONS, SEC-OC-JOB-MAPPINGS. FromXml expects the same order, so
// reordering these blocks needs the same change there. FromXml throws when SHORT-NAME is missing,
// while here a null one is simply not written.
if (m_SHORT_NAME != null)
{
m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
}
if (m_SHORT_NAME_FRAGMENTS != null)
{
m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
}
if (m_LONG_NAME != null)
{
m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
}
if (m_DESC != null)
{
m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
}
if (m_CATEGORY != null)
{
m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
}
if (m_ADMIN_DATA != null)
{
m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
}
if (m_INTRODUCTION != null)
{
m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
}
if (m_ANNOTATIONS != null)
{
m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
}
if (m_SEC_OC_JOB_MAPPINGS != null)
{
m_SEC_OC_JOB_MAPPINGS.ToXml(sbXml,"SEC-OC-JOB-MAPPINGS");
}
// AppendEnd closes the element with the same sTag used in the start tag.
sbXml.AppendEnd(sTag);
}
/// <summary>
/// Parses a whole XML string whose root is expected to be SEC-OC-DEPLOYMENT. The end-tag flag from
/// the inner parse is discarded, and the using block disposes the scanner even when parsing throws.
/// </summary>
public static SEC_OC_DEPLOYMENT  FromXml( string sXml )
{
LicenseCheck.Verify();
using( XmlScan scan=new XmlScan(sXml,"SEC-OC-DEPLOYMENT",false ) )
{
bool bScanEndTag;
return FromXml(scan, out bScanEndTag );
}
}
/// <summary>
/// Parses one element starting at its attributes; the child calls in this method advance past
/// '&lt;' and the name before calling such methods. bScanEndTag tells the caller whether a closing
/// tag must still be matched. It is true when the start tag ended with '&gt;' and children were
/// read, and otherwise it is whatever ScanNextTag returned.
/// </summary>
internal static SEC_OC_DEPLOYMENT  FromXml( XmlScan scan ,  out bool bScanEndTag )
{
// Every read below treats scan.m_pszData as UTF-16 text: m_n is doubled to get a byte offset.
// Several characters are compared at once by reading 2, 4 or 8 bytes as ushort, uint or long and
// subtracting a packed constant. The differences are OR-ed together, so a result of zero means
// every character matched.
unsafe
{
// These lengths are passed to Reserve before the raw reads, and the trailing comments show the
// text each one covers. Each closing-tag length is one more than its opening-tag length because of
// the '/'.
const int c_nScanLength_0_4_S =5; // "S"
const string c_nScanText_0_4_S ="S";
const string c_nScanText_0_6_T ="T";
const string c_nScanText_0_8_UUID ="UUID";
const int c_nScanLength_1_12_SHORT_NAME =12; // "</SHORT-NAME"
const int c_nScanLength_1_22_SHORT_NAME_FRAGMENTS =22; // "</SHORT-NAME-FRAGMENTS"
const int c_nScanLength_1_10_LONG_NAME =11; // "</LONG-NAME"
const int c_nScanLength_1_6_DESC =6; // "</DESC"
const int c_nScanLength_1_10_CATEGORY =10; // "</CATEGORY"
const int c_nScanLength_1_12_ADMIN_DATA =12; // "</ADMIN-DATA"
const int c_nScanLength_1_14_INTRODUCTION =14; // "</INTRODUCTION"
const int c_nScanLength_1_13_ANNOTATIONS =13; // "</ANNOTATIONS"
const int c_nScanLength_1_21_SEC_OC_JOB_MAPPINGS =21; // "</SEC-OC-JOB-MAPPINGS"
const int c_nScanLength_SHORT_NAME =11; // "<SHORT-NAME"
const int c_nScanLength_SHORT_NAME_FRAGMENTS =21; // "<SHORT-NAME-FRAGMENTS"
const int c_nScanLength_LONG_NAME =10; // "<LONG-NAME"
const int c_nScanLength_DESC =5; // "<DESC"
const int c_nScanLength_CATEGORY =9; // "<CATEGORY"
const int c_nScanLength_ADMIN_DATA =11; // "<ADMIN-DATA"
const int c_nScanLength_INTRODUCTION =13; // "<INTRODUCTION"
const int c_nScanLength_ANNOTATIONS =12; // "<ANNOTATIONS"
const int c_nScanLength_SEC_OC_JOB_MAPPINGS =20; // "<SEC-OC-JOB-MAPPINGS"
const string c_nScanText__ =null; 
// The result is filled field by field as parts are recognised; a child that is not found is never
// assigned.
SEC_OC_DEPLOYMENT SEC_OC_DEPLOYMENT=new SEC_OC_DEPLOYMENT();
// There is one flag per known attribute, so a repeated S, T or UUID raises Error.e29 instead of
// overwriting the first value.
bool bScan_S=false;
bool bScan_T=false;
bool bScan_UUID=false;
// Attributes may come in any order. Each pass skips whitespace and tries S, then T, then UUID. If
// none matches, the pass either leaves the loop at the end of the start tag or skips an unknown
// attribute.
for(;;)
{
scan.SkipWhitespace();
scan.Reserve(c_nScanLength_0_4_S);
scan.m_sExpecting=c_nScanText_0_4_S; // "S"
if ( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)==3997779 ) // S=
{
// Only the name and '=' are consumed here; ReadAttributeStringValue then reads the quoted value
// from the new position.
scan.m_n+=2; // S=
if (bScan_S )
{
throw new XmlScanException(Error.e29,c_nScanText_0_4_S,scan.m_sPath );
}
SEC_OC_DEPLOYMENT.m_S=
scan.ReadAttributeStringValue();
bScan_S=true;
}
else
{
scan.m_sExpecting=c_nScanText_0_6_T; // "T"
if ( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)==3997780 ) // T=
{
scan.m_n+=2; // T=
if (bScan_T )
{
throw new XmlScanException(Error.e29,c_nScanText_0_6_T,scan.m_sPath );
}
SEC_OC_DEPLOYMENT.m_T=
scan.ReadAttributeStringValue();
bScan_T=true;
}
else
{
scan.m_sExpecting=c_nScanText_0_8_UUID; // "UUID"
// UUID needs a first-character test and then one combined test over five characters including '='.
// The position advances by five on a match.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==85 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n)*2)-19140611954507861 |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)-61 ) )==0 ) // UUID=
{
scan.m_n+=5; // UUID=
if (bScan_UUID )
{
throw new XmlScanException(Error.e29,c_nScanText_0_8_UUID,scan.m_sPath );
}
SEC_OC_DEPLOYMENT.m_UUID=
scan.ReadAttributeStringValue();
bScan_UUID=true;
}
else
{
// Reached when no known attribute name matches. The loop exits on the start tag's closing
// characters; otherwise SkipAttribute passes over an attribute this type does not keep, and
// scanning continues.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 || *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==47 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+1)*2)==62 )
{
break;
}
scan.SkipAttribute();
}
}
}
}
// Attribute parsing is over, so no attribute name is expected any more.
scan.m_sExpecting=c_nScanText__;
// Starts as true; only the branch that calls ScanNextTag can make it false.
bScanEndTag=true;
// A '>' right after the attributes is consumed and children are parsed. Any other character goes
// to ScanNextTag, whose result decides whether children are parsed.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
bScanEndTag=scan.ScanNextTag();
}
// When the flag is false, no children are read and the returned object carries only its
// attributes.
if (bScanEndTag )
{
scan.SkipWhitespace();
// Before each child, its name is stored in m_arScan at the next depth. The depth is decremented
// once the child is done, so nested parsers run one level deeper and the depth returns to its
// earlier value after each child.
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="SHORT-NAME";
scan.Reserve(c_nScanLength_1_12_SHORT_NAME); // <SHORT-NAME
// The start tag must match in full and scan.C must also accept it. The position then moves past
// '<' and the name, leaving the child's attributes for IDENTIFIER.FromXml.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==82 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-23081287397408851 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-18296208496590932 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-4522061 )
)==0 && scan.C( c_nScanLength_SHORT_NAME ) ) // <SHORT-NAME
{
scan.m_n+=c_nScanLength_SHORT_NAME;
bool bScanEndTag_IDENTIFIER;
SEC_OC_DEPLOYMENT.m_SHORT_NAME=IDENTIFIER.FromXml(scan,out bScanEndTag_IDENTIFIER);
// When the child reports that a closing tag remains, it must be this child's own end tag, and any
// mismatch throws through ThrowEndTagException. After the name, a '>' is consumed directly and
// anything else goes to SkipRestOfTag.
if (bScanEndTag_IDENTIFIER)
{
scan.Reserve(c_nScanLength_1_12_SHORT_NAME+1); // </SHORT-NAME>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-23081287397408851 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-18296208496590932 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-4522061 )
)!=0 )
{
scan.ThrowEndTagException("SHORT-NAME");
}
scan.m_n+=c_nScanLength_1_12_SHORT_NAME;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
else
{
// SHORT-NAME is the only child whose absence is an error. Every later child is optional and stays
// unset when its start tag is not next.
throw new XmlScanException(Error.e9, "SHORT-NAME",scan.m_sPath);
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="SHORT-NAME-FRAGMENTS";
scan.Reserve(c_nScanLength_1_22_SHORT_NAME_FRAGMENTS); // <SHORT-NAME-FRAGMENTS
// An element that turns up after a later-ordered child has already been read is not matched by any
// remaining check, so it is left unread here.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==82 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-23081287397408851 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-18296208496590932 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-19703441647796301 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+13)*2)-21673878153658450 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+17)*2)-23362783849349189
)==0 && scan.C( c_nScanLength_SHORT_NAME_FRAGMENTS ) ) // <SHORT-NAME-FRAGMENTS
{
scan.m_n+=c_nScanLength_SHORT_NAME_FRAGMENTS;
bool bScanEndTag_SHORT_NAME_FRAGMENTS;
// Follows the same read, end-tag check and depth steps as SHORT-NAME, but a missing element is not
// an error.
SEC_OC_DEPLOYMENT.m_SHORT_NAME_FRAGMENTS=SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS.FromXml(scan,out bScanEndTag_SHORT_NAME_FRAGMENTS);
if (bScanEndTag_SHORT_NAME_FRAGMENTS)
{
scan.Reserve(c_nScanLength_1_22_SHORT_NAME_FRAGMENTS+1); // </SHORT-NAME-FRAGMENTS>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-23081287397408851 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-18296208496590932 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-19703441647796301 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+14)*2)-21673878153658450 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+18)*2)-23362783849349189
)!=0 )
{
scan.ThrowEndTagException("SHORT-NAME-FRAGMENTS");
}
scan.m_n+=c_nScanLength_1_22_SHORT_NAME_FRAGMENTS;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="LONG-NAME";
scan.Reserve(c_nScanLength_1_10_LONG_NAME); // <LONG-NAME
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==71 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-19985058359083084 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-21673852384706605 |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-69 )
)==0 && scan.C( c_nScanLength_LONG_NAME ) ) // <LONG-NAME
{
scan.m_n+=c_nScanLength_LONG_NAME;
bool bScanEndTag_MULTILANGUAGE_LONG_NAME;
SEC_OC_DEPLOYMENT.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(scan,out bScanEndTag_MULTILANGUAGE_LONG_NAME);
if (bScanEndTag_MULTILANGUAGE_LONG_NAME)
{
scan.Reserve(c_nScanLength_1_10_LONG_NAME+1); // </LONG-NAME>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-19985058359083084 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-21673852384706605 |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-69 )
)!=0 )
{
scan.ThrowEndTagException("LONG-NAME");
}
scan.m_n+=c_nScanLength_1_10_LONG_NAME;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="DESC";
scan.Reserve(c_nScanLength_1_6_DESC); // <DESC
// DESC is short, so the first-character test, one further character test and a single eight-byte
// comparison cover the whole name.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==67 && 
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-18859179926421572==0 && scan.C( c_nScanLength_DESC ) ) // <DESC
{
scan.m_n+=c_nScanLength_DESC;
bool bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
SEC_OC_DEPLOYMENT.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scan,out bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
if (bScanEndTag_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
{
scan.Reserve(c_nScanLength_1_6_DESC+1); // </DESC>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-18859179926421572
)!=0 )
{
scan.ThrowEndTagException("DESC");
}
scan.m_n+=c_nScanLength_1_6_DESC;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="CATEGORY";
scan.Reserve(c_nScanLength_1_10_CATEGORY); // <CATEGORY
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==69 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-19422134174548035 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-25051625119744071
)==0 && scan.C( c_nScanLength_CATEGORY ) ) // <CATEGORY
{
scan.m_n+=c_nScanLength_CATEGORY;
bool bScanEndTag_CATEGORY_STRING;
SEC_OC_DEPLOYMENT.m_CATEGORY=CATEGORY_STRING.FromXml(scan,out bScanEndTag_CATEGORY_STRING);
if (bScanEndTag_CATEGORY_STRING)
{
scan.Reserve(c_nScanLength_1_10_CATEGORY+1); // </CATEGORY>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-19422134174548035 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-25051625119744071
)!=0 )
{
scan.ThrowEndTagException("CATEGORY");
}
scan.m_n+=c_nScanLength_1_10_CATEGORY;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="ADMIN-DATA";
scan.Reserve(c_nScanLength_1_12_ADMIN_DATA); // <ADMIN-DATA
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==73 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-20548004016816193 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-18296165546917966 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-4259924 )
)==0 && scan.C( c_nScanLength_ADMIN_DATA ) ) // <ADMIN-DATA
{
scan.m_n+=c_nScanLength_ADMIN_DATA;
bool bScanEndTag_ADMIN_DATA;
SEC_OC_DEPLOYMENT.m_ADMIN_DATA=
ADMIN_DATA.FromXml(scan,out bScanEndTag_ADMIN_DATA);
if (bScanEndTag_ADMIN_DATA)
{
scan.Reserve(c_nScanLength_1_12_ADMIN_DATA+1); // </ADMIN-DATA>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-20548004016816193 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-18296165546917966 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-4259924 )
)!=0 )
{
scan.ThrowEndTagException("ADMIN-DATA");
}
scan.m_n+=c_nScanLength_1_12_ADMIN_DATA;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="INTRODUCTION";
scan.Reserve(c_nScanLength_1_14_INTRODUCTION); // <INTRODUCTION
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==82 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-23081308872638537 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-18859188516290639 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-21955387490631764
)==0 && scan.C( c_nScanLength_INTRODUCTION ) ) // <INTRODUCTION
{
scan.m_n+=c_nScanLength_INTRODUCTION;
bool bScanEndTag_DOCUMENTATION_BLOCK;
SEC_OC_DEPLOYMENT.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(scan,out bScanEndTag_DOCUMENTATION_BLOCK);
if (bScanEndTag_DOCUMENTATION_BLOCK)
{
scan.Reserve(c_nScanLength_1_14_INTRODUCTION+1); // </INTRODUCTION>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-23081308872638537 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-18859188516290639 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-21955387490631764
)!=0 )
{
scan.ThrowEndTagException("INTRODUCTION");
}
scan.m_n+=c_nScanLength_1_14_INTRODUCTION;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="ANNOTATIONS";
scan.Reserve(c_nScanLength_1_13_ANNOTATIONS); // <ANNOTATIONS
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==79 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-22236858172702785 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-20548034081390676 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-5111887 ) |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+11)*2)-83 )
)==0 && scan.C( c_nScanLength_ANNOTATIONS ) ) // <ANNOTATIONS
{
scan.m_n+=c_nScanLength_ANNOTATIONS;
bool bScanEndTag_ANNOTATIONS;
SEC_OC_DEPLOYMENT.m_ANNOTATIONS=
ANNOTATIONS.FromXml(scan,out bScanEndTag_ANNOTATIONS);
if (bScanEndTag_ANNOTATIONS)
{
scan.Reserve(c_nScanLength_1_13_ANNOTATIONS+1); // </ANNOTATIONS>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-22236858172702785 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-20548034081390676 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-5111887 ) |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+12)*2)-83 )
)!=0 )
{
scan.ThrowEndTagException("ANNOTATIONS");
}
scan.m_n+=c_nScanLength_1_13_ANNOTATIONS;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
scan.m_nScan--;
scan.SkipWhitespace();
scan.m_nScan++;
scan.m_arScan[scan.m_nScan]="SEC-OC-JOB-MAPPINGS";
scan.Reserve(c_nScanLength_1_21_SEC_OC_JOB_MAPPINGS); // <SEC-OC-JOB-MAPPINGS
// SEC-OC-JOB-MAPPINGS is the last child checked; any other element still ahead after it is not
// read by this method.
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==60 && *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+4)*2)==45 && (
*  (long*)((byte*)scan.m_pszData+(scan.m_n+1)*2)-12666661719310419 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+5)*2)-20829341554507855 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+9)*2)-21673766484574287 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+13)*2)-20548016902504513 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+17)*2)-4653134 ) |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+19)*2)-83 )
)==0 && scan.C( c_nScanLength_SEC_OC_JOB_MAPPINGS ) ) // <SEC-OC-JOB-MAPPINGS
{
scan.m_n+=c_nScanLength_SEC_OC_JOB_MAPPINGS;
bool bScanEndTag_SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS;
SEC_OC_DEPLOYMENT.m_SEC_OC_JOB_MAPPINGS=SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS.FromXml(scan,out bScanEndTag_SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS);
if (bScanEndTag_SEC_OC_DEPLOYMENTSEC_OC_JOB_MAPPINGS)
{
scan.Reserve(c_nScanLength_1_21_SEC_OC_JOB_MAPPINGS+1); // </SEC-OC-JOB-MAPPINGS>
if ( ( (long)( *  (uint*)((byte*)scan.m_pszData+(scan.m_n)*2)-3080252 ) |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+2)*2)-12666661719310419 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+6)*2)-20829341554507855 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+10)*2)-21673766484574287 |
*  (long*)((byte*)scan.m_pszData+(scan.m_n+14)*2)-20548016902504513 |(long) (
*  (uint*)((byte*)scan.m_pszData+(scan.m_n+18)*2)-4653134 ) |(long) (uint) ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n+20)*2)-83 )
)!=0 )
{
scan.ThrowEndTagException("SEC-OC-JOB-MAPPINGS");
}
scan.m_n+=c_nScanLength_1_21_SEC_OC_JOB_MAPPINGS;
if ( *  (ushort*)((byte*)scan.m_pszData+(scan.m_n)*2)==62 ) // >
{
scan.m_n++;
}
else
{
scan.SkipRestOfTag();
}
}
}
// The depth is restored and whitespace skipped, leaving the position where this element's own end
// tag is expected. This method does not consume that tag; the caller checks it when bScanEndTag is
// true, as done here for each child.
scan.m_nScan--;
scan.SkipWhitespace();
}
else
{
// Without children, only whitespace is skipped before returning.
scan.SkipWhitespace();
}
// The returned object is the one created at the start, so it is never null.
return SEC_OC_DEPLOYMENT;
}
}
}
}
