/*
 * Maps an access-permission reference element to and from XML. ToXml and ToXmlInternal write one
 * element with a DEST attribute, up to five optional string attributes and an optional text value.
 * FromXml opens a TokenStream over a string, and FromXmlInternal reads attributes in any order
 * from the scanner's current position. The same scanner instance carries the position, current tag
 * and current attribute between nested scan calls. FromXmlInternal therefore has to start right
 * after the element name, and it leaves the stream past the element content.
 */
using TokenStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF;
using System.Xml;
using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL 
{
    public partial class DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF : ARRefBase
    {

        /// <summary>
        /// Required on read: parsing throws MISSING_ATTRIBUTE when no DEST attribute was found.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; when null, the writer emits an empty body, and the parser
        /// leaves it null when there is no content to scan.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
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
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlInternal and then a CRLF line break; the VToolbox check
        /// runs before any output.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        
internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
{
// Capacity estimate: fixed overheads for the tag, xsi:type and each attribute name, plus eight per
// character of every non-null optional string. For example, tag "A" with only m_S of length 3
// gives 5+1+8+28+5+24+5+8+19+9+49+12 = 173.
int nXmlLength = 5 + sTag.Length
+ 8 + 28 +
+5 + (m_S != null ? m_S.Length * 8 : 0)
+5 + (m_T != null ? m_T.Length * 8 : 0)
+8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
+19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
+9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
+49 + 12;
sbXml.EnsureCapacity((uint)nXmlLength);
sbXml.Append('<');
sbXml.Append(sTag);
// xsi:type is written only when the caller's expected type differs from this element's own type
// name.
if (sType != "DIAGNOSTIC-COM-CONTROL-CLASSACCESS-PERMISSION-REF")
{
sbXml.Append(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-CLASSACCESS-PERMISSION-REF\"");
}
sbXml.Append(" DEST=\"");

// Only DEST values below 1 are looked up in the string table; any other value leaves the attribute
// as an empty DEST="".
if (((int)m_DEST) < 1)
{
sbXml.Append(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES[((int)m_DEST)]);
}
sbXml.Append('\"');
// Optional attributes are written only when non-null, in the fixed order S, T, BASE,
// BLUEPRINT-VALUE, INDEX.
if (m_S != null)
{
    sbXml.Append(" S=\"");
    sbXml.AppendAlways(m_S);
    sbXml.Append('\"');
}
if (m_T != null)
{
    sbXml.Append(" T=\"");
    sbXml.AppendAlways(m_T);
    sbXml.Append('\"');
}
if (m_BASE != null)
{
    sbXml.Append(" BASE=\"");
    sbXml.AppendAlways(m_BASE);
    sbXml.Append('\"');
}
if (m_BLUEPRINT_VALUE != null)
{
    sbXml.Append(" BLUEPRINT-VALUE=\"");
    sbXml.AppendAlways(m_BLUEPRINT_VALUE);
    sbXml.Append('\"');
}
if (m_INDEX != null)
{
    sbXml.Append(" INDEX=\"");
    sbXml.AppendAlways(m_INDEX);
    sbXml.Append('\"');
}
sbXml.Append('>');
if (m_Value != null)
{
sbXml.AppendAlways(m_Value);
}
sbXml.EndTag(sTag);
}
        
/// <summary>
/// Parses a whole string; the using block disposes the scanner even when parsing throws, and the
/// end-tag flag is discarded.
/// </summary>
public static DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
using (TokenStream s = new TokenStream(sXml, "ACCESS-PERMISSION-REF", false))
{
bool bScanEndTag;
return FromXmlInternal(s, out bScanEndTag);
}
}
internal static unsafe DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF FromXmlInternal(TokenStream s, out bool bScanEndTag)
{
// Per-attribute flags detect repeats: a second occurrence of any recognised attribute throws
// ATTRIBUTE_DOUBLED.
DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF VALUE__ = new DIAGNOSTIC_COM_CONTROL_CLASSACCESS_PERMISSION_REF();
bool m_DEST_b = false;
bool m_S_b = false;
bool m_T_b = false;
bool m_BASE_b = false;
bool m_BLUEPRINT_VALUE_b = false;
bool m_INDEX_b = false;
while(true)
{
// Each pass skips whitespace and requests bytes ahead before the comparisons read from the buffer;
// the attribute name is recorded so that scanner errors can name it.
s.SkipWhitespaces();
s.EnsureBytes(16);
s.m_sCurrentAttribute = "DEST";
// Each name test first checks one character cheaply, then compares whole words at the buffer
// position against constants in a single OR'd expression. On a match, the index skips the matched
// prefix and the value is scanned.
if ((*(char*)(s.Data + s.BufferIndex + 1) == 'E') && 
(((*(long*)(s.Data + s.BufferIndex + 0) - 23644254530502724L) |
(*(char*)(s.Data + s.BufferIndex + 4) - 61)) == 0))
{
s.BufferIndex += 5;
if (m_DEST_b) throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "DEST", s.m_sCurrentTag);
VALUE__.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES);
m_DEST_b = true;
continue;
}
s.m_sCurrentAttribute = "S";
if (*(int*)(s.Data + s.BufferIndex) == 3997779)
{
s.BufferIndex += 2;
if (m_S_b) throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "S", s.m_sCurrentTag);
VALUE__.m_S = s.ScanAPPL_IT();
m_S_b = true;
continue;
}
s.m_sCurrentAttribute = "T";
if (*(int*)(s.Data + s.BufferIndex) == 3997780)
{
s.BufferIndex += 2;
if (m_T_b) throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "T", s.m_sCurrentTag);
VALUE__.m_T = s.ScanAPPL_IT();
m_T_b = true;
continue;
}
s.m_sCurrentAttribute = "BASE";
if ((*(char*)(s.Data + s.BufferIndex + 1) == 'A') && 
(((*(long*)(s.Data + s.BufferIndex + 0) - 19422129879580738L) |
(*(char*)(s.Data + s.BufferIndex + 4) - 61)) == 0))
{
s.BufferIndex += 5;
if (m_BASE_b) throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "BASE", s.m_sCurrentTag);
VALUE__.m_BASE = s.ScanAPPL_IT();
m_BASE_b = true;
continue;
}
s.m_sCurrentAttribute = "BLUEPRINT-VALUE";
if ((*(char*)(s.Data + s.BufferIndex + 1) == 'L') && 
(((*(long*)(s.Data + s.BufferIndex + 0) - 19422138470236226L) |
(*(long*)(s.Data + s.BufferIndex + 4) - 21955361721417808L) |
(*(long*)(s.Data + s.BufferIndex + 8) - 18296242856329300L) |
(*(long*)(s.Data + s.BufferIndex + 12) - 17170269937664076L)) == 0))
{
s.BufferIndex += 16;
if (m_BLUEPRINT_VALUE_b) throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "BLUEPRINT-VALUE", s.m_sCurrentTag);
VALUE__.m_BLUEPRINT_VALUE = s.ScanAPPL_IT();
m_BLUEPRINT_VALUE_b = true;
continue;
}
s.m_sCurrentAttribute = "INDEX";
if ((*(char*)(s.Data + s.BufferIndex + 1) == 'N') && 
(((*(long*)(s.Data + s.BufferIndex + 0) - 19422065455923273L) |
(*(int*)(s.Data + s.BufferIndex + 4) - 3997784)) == 0))
{
s.BufferIndex += 6;
if (m_INDEX_b) throw new XmlScanException(Error.ATTRIBUTE_DOUBLED, "INDEX", s.m_sCurrentTag);
VALUE__.m_INDEX = s.ScanAPPL_IT();
m_INDEX_b = true;
continue;
}
// The loop ends only at '>' or '/>'; anything else unrecognised goes to ScanExtension, so unknown
// attributes do not stop parsing.
if ((*(char*)(s.Data + s.BufferIndex) == '>') || ((*(char*)(s.Data + s.BufferIndex) == '/' 
) && (*(char*)(s.Data + s.BufferIndex + 1) == '>')))
{
break;
}
s.ScanExtension();
}
s.m_sCurrentAttribute=null;
// DEST is checked only after all attributes are read, so it may appear in any position.
if (!m_DEST_b) throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-COM-CONTROL-CLASSACCESS-PERMISSION-REF", s.m_sCurrentTag);
bScanEndTag = true;
// At '>' the index steps past it and content follows; otherwise ScanEmptyElement's return value
// decides whether there is content to read.
if (*(char*)(s.Data + s.BufferIndex) != '>')
{
bScanEndTag = s.ScanEmptyElement();
}
else s.BufferIndex++;
if (bScanEndTag)
{
// The value is the concatenation of two successive ScanString calls; bScanEndTag tells the caller
// whether it still has to consume a closing tag.
string sXml=s.ScanString();
VALUE__.m_Value = sXml + s.ScanString();
s.SkipWhitespaces();
}
else s.SkipWhitespaces();
return VALUE__;
}
    }
}
