/*
 * Serializes and parses one reference element. ToXml writes a start tag with the enum attribute
 * DEST, the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, the text value, an end tag
 * and a line break. FromXml(string) opens a scanner on the text and passes it to the scanner-based
 * FromXml. That method loops over the attributes, matching each name against the characters in
 * place, rejects any repeated attribute and requires DEST. It then reads the element's text
 * content. Both directions use the same fields on one instance, so a parsed object can be written
 * back out.
 */
using ScanPipe = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
    public partial class SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF : ARRefBase
    {
        protected GLOBAL_TIME_MASTER__SUBTYPES_ENUM m_DEST;
public GLOBAL_TIME_MASTER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
protected string m_Value;
public string Value { get { return m_Value; } set { m_Value = value; } }
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    oop.pop();
    __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
    sbXml.Write('\r','\n');
}
internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
{
    // Reserves space before writing: a sum of fixed terms plus 8 for each character of each
    // non-null optional string. For example, tag "X" with every optional string null gives 159,
    // and a two-character m_S adds 16.
    int iCapacity = 5 + sTag.Length + 8 + 31 + 5 + (m_S != null?m_S.Length * 8:0) + 5 + (m_T != null?m_T.Length * 8:0) + 8 + (m_BASE != null?m_BASE.Length * 8:0) + 19 + (m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length * 8:0) + 9 + (m_INDEX != null?m_INDEX.Length * 8:0) + 56 + 12;
    sbXml.Assure((uint)iCapacity);
    sbXml.Write('<');
    sbXml.Write(sTag);
        // xsi:type is written only when the caller's expected type differs from this element's own
        // type name.
        if ( sType != "SYNCHRONIZED-TIME-BASE-PROVIDERNETWORK-TIME-PROVIDER-REF")
          sbXml.Write(" xsi:type=\"SYNCHRONIZED-TIME-BASE-PROVIDERNETWORK-TIME-PROVIDER-REF\"");
    sbXml.Write(" DEST=\"");
// The DEST attribute is always written, but its text is written only when the enum value is below
// 5. Otherwise the output is DEST="".
if ( (int)m_DEST < 5)
  sbXml.WriteAttributeString(GLOBAL_TIME_MASTER__SUBTYPES_ENUM_Strings.EnumText[(int)m_DEST]);
    sbXml.Write('"');
    // Each optional attribute is written only when it is non-null, always in this fixed order, and
    // its value goes through WriteXml.
    if ( m_S != null)
    {
        sbXml.Write(" S=\"");
        sbXml.WriteXml(m_S);
        sbXml.Write('"');
    }
    if ( m_T != null)
    {
        sbXml.Write(" T=\"");
        sbXml.WriteXml(m_T);
        sbXml.Write('"');
    }
    if ( m_BASE != null)
    {
        sbXml.Write(" BASE=\"");
        sbXml.WriteXml(m_BASE);
        sbXml.Write('"');
    }
    if ( m_BLUEPRINT_VALUE != null)
    {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteXml(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
    }
    if ( m_INDEX != null)
    {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteXml(m_INDEX);
        sbXml.Write('"');
    }
    sbXml.Write('>');
    // A null value gives an empty body, and the end tag is still written.
    if (m_Value != null)
        sbXml.WriteXml(m_Value);
    sbXml.WriteEndTag(sTag);
}
public static SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF FromXml(string sXml)
{
    oop.pop();
    using (ScanPipe s = new ScanPipe(sXml,"NETWORK-TIME-PROVIDER-REF", false))
    {
        bool        bScanEndTag;
        return FromXml(s, out bScanEndTag);
    }
}
/// <summary>
/// Matches attribute names at s.index straight away, so the scanner must already sit inside the
/// start tag. bScanEndTag tells the caller whether a body and end tag were consumed.
/// </summary>
internal static SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF FromXml(ScanPipe s, out bool bScanEndTag)
{
    SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF t_result = new SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF();
    unsafe
    {
        // There is one flag per attribute so that a repeat throws. xst_DEST also drives the
        // required-attribute check after the loop.
        bool xst_DEST = false;
        bool xst_S = false;
        bool xst_T = false;
        bool xst_BASE = false;
        bool xst_BLUEPRINT_VALUE = false;
        bool xst_INDEX = false;
       while (true)
    {
        s.PreScanToken();
        // 16 characters is the length of the longest token tested below, "BLUEPRINT-VALUE=", which
        // is read as four 8-byte words.
        s.Assure(16);
        s.sLastAttributeName = "DEST";
        // Characters are 16-bit, so four letters each shifted by 16 bits fill one ulong, and one
        // unaligned read tests "DEST" at once. The separate '=' check stops a longer name that
        // starts with DEST from matching.
        if ( ((ulong)('D' | ((ulong)'E' << 16) | ((ulong)'S' << 32) | ((ulong)'T' << 48))) == *((ulong*)(s.pStart + s.index))
            && s.pStart[s.index + 4] == '=')
        {
            // Steps over "DEST=" (5 characters) so that ScanEnum starts at the quoted value.
            s.index += 5U;
            if ( xst_DEST)
                throw new XmlScanException(Error.unexpected_attribute, "DEST", s.ScanPosition);
            t_result.m_DEST = (GLOBAL_TIME_MASTER__SUBTYPES_ENUM)s.ScanEnum(GLOBAL_TIME_MASTER__SUBTYPES_ENUM_Strings.EnumText);
            xst_DEST = true;
             continue;
        }
        s.sLastAttributeName = "S";
        // A one-letter name plus '=' is two characters and fits in a single uint read.
        if (((ulong)('S' | ((ulong)'=' << 16))) 
            == *((uint*)(s.pStart + s.index)))
        {
            s.index += 2U;
            if ( xst_S)
                throw new XmlScanException(Error.unexpected_attribute, "S", s.ScanPosition);
            t_result.m_S = s.ScanXmlString();
            xst_S = true;
            continue;
        }
        
        s.sLastAttributeName = "T";
        if (((ulong)('T' | ((ulong)'=' << 16))) 
            == *((uint*)(s.pStart + s.index)))
        {
            s.index += 2U;
            if ( xst_T)
                throw new XmlScanException(Error.unexpected_attribute, "T", s.ScanPosition);
            t_result.m_T = s.ScanXmlString();
            xst_T = true;
            continue;
        }
        
        s.sLastAttributeName = "BASE";
        if (((ulong)('B' | ((ulong)'A' << 16) | ((ulong)'S' << 32) | ((ulong)'E' << 48))) 
            == *((ulong*)(s.pStart + s.index))
            && s.pStart[s.index + 4] == '=')
        {
            s.index += 5U;
            if ( xst_BASE)
                throw new XmlScanException(Error.unexpected_attribute, "BASE", s.ScanPosition);
            t_result.m_BASE = s.ScanXmlString();
            xst_BASE = true;
            continue;
        }
        
        s.sLastAttributeName = "BLUEPRINT-VALUE";
        // "BLUEPRINT-VALUE=" is 16 characters, checked as ulong words at offsets 0, 4, 8 and 12.
        // All four must match.
        if (((ulong)('B' | ((ulong)'L' << 16) | ((ulong)'U' << 32) | ((ulong)'E' << 48))) 
            == *((ulong*)(s.pStart + s.index))
            && (((ulong)'P' | ((ulong)'R' << 16) | ((ulong)'I' << 32) | ((ulong)'N' << 48))) 
                == *((ulong*)(s.pStart + s.index + 4))
            && (((ulong)'T' | ((ulong)'-' << 16) | ((ulong)'V' << 32) | ((ulong)'A' << 48))) 
                == *((ulong*)(s.pStart + s.index + 8))
            && (((ulong)'L' | ((ulong)'U' << 16) | ((ulong)'E' << 32) | ((ulong)'=' << 48))) 
                == *((ulong*)(s.pStart + s.index + 12)))
        {
            s.index += 16U;
            if ( xst_BLUEPRINT_VALUE)
                throw new XmlScanException(Error.unexpected_attribute, "BLUEPRINT-VALUE", s.ScanPosition);
            t_result.m_BLUEPRINT_VALUE = s.ScanXmlString();
            xst_BLUEPRINT_VALUE = true;
            continue;
        }
        
        s.sLastAttributeName = "INDEX";
        // "INDEX=" is six characters: a ulong for "INDE" and a uint for "X=".
        if (((ulong)('I' | ((ulong)'N' << 16) | ((ulong)'D' << 32) | ((ulong)'E' << 48))) 
            == *((ulong*)(s.pStart + s.index))
            && ((ulong)'X'| ((ulong)'=' << 16)) == *((uint*)(s.pStart + s.index + 4)))
        {
            s.index += 6U;
            if ( xst_INDEX)
                throw new XmlScanException(Error.unexpected_attribute, "INDEX", s.ScanPosition);
            t_result.m_INDEX = s.ScanXmlString();
            xst_INDEX = true;
            continue;
        }
        
        // 62 is '>'. The loop stops at '>' or "/>", and any other unmatched input goes to
        // SkipErrors before the next pass.
        if ( s.pStart[s.index] == 62 ||
            (((ulong)('/' | ((ulong)'>' << 16))) == *((uint*)(s.pStart + s.index)))) 
        break;
        s.SkipErrors();
     }
    s.sLastAttributeName = null;
    // DEST is the only required attribute. The exception names the element type, not the
    // attribute.
    if ( !xst_DEST)
        throw new XmlScanException(Error.required_attribute_missing, "SYNCHRONIZED-TIME-BASE-PROVIDERNETWORK-TIME-PROVIDER-REF", s.ScanPosition);
        bScanEndTag = true;
        // A plain '>' means content follows. For anything else, such as "/>", SupportValueTagError
        // decides whether a body is scanned.
        if (s.pStart[s.index] == 62)
            s.index++;
        else
            bScanEndTag = s.SupportValueTagError();
        
        if (bScanEndTag)
        {
            string  t_Value;
            // The value is the scanned text joined with whatever ScanScanTagName returns.
            // PreScanToken runs in both branches, so the caller resumes at the next token.
            t_Value =  s.ScanString();
            t_result.m_Value = t_Value + s.ScanScanTagName();
            s.PreScanToken();
        } else
            s.PreScanToken();
    }
    return t_result;
}
    }
}
