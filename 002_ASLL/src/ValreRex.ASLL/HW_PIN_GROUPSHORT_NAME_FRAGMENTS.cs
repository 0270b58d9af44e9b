/*
 * Writes and reads two XML element types: a container that holds a list of child fragment objects,
 * and a reference element with a required enum DEST attribute, optional string attributes and text
 * content. Each public ToXml or FromXml first calls Bootstrap.Loader.Instance.Construct and then
 * hands off to the internal Xml or Parse. Those work on a shared XmlStreamWriter or
 * XmlStreamScanner, so a parent's Parse can pass its scanner to a child's Parse at the current
 * cursor. Parse starts just after the element name, reports through bScanEndTag whether content
 * and an end tag follow, and leaves that end tag for the caller to check.
 */
using ValreRex.Xml.Dialects.File_HW_PIN_GROUPSHORT_NAME_FRAGMENTS;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class HW_PIN_GROUPSHORT_NAME_FRAGMENTS{
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT;} set { m_SHORT_NAME_FRAGMENT = value;}}
        /// <summary>
        /// Writes the element through Xml, then a CRLF after its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Bootstrap.Loader.Instance.Construct();
            Xml(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
}
internal void Xml(XmlStreamWriter sbXml, string sTag)
{
    // Reserves room for '<', the tag, '>' and the CRLF written next.
    int iSize = 5 + sTag.Length;
    sbXml.Reserve((uint)iSize);
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');

    // A null list or null entries give an element with no children rather than an error.
    if(m_SHORT_NAME_FRAGMENT != null)
    {
        foreach(SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
        {
            if(obj != null)
            {
            obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
        }
    }
    sbXml.AppendEndTag(sTag);
}

public static HW_PIN_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
    Bootstrap.Loader.Instance.Construct();
    // The using block disposes the scanner after parsing, even when Parse throws.
    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
    {
        bool bScanEndTag;
        return Parse(s, out bScanEndTag);
    }
}

internal static unsafe HW_PIN_GROUPSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
HW_PIN_GROUPSHORT_NAME_FRAGMENTS obj = new HW_PIN_GROUPSHORT_NAME_FRAGMENTS();
bScanEndTag = true;
// A '>' right after the name closes the start tag. Otherwise ScanElementClose finishes the tag,
// and a false result skips the child loop, so the list stays null.
if (s.pXml[s.cursor] == '>')
	s.cursor++;
else
    bScanEndTag = s.ScanElementClose();
if (bScanEndTag)
{
    // Depth rises for the children and falls again after the loop. The slot for the new depth is
    // set to the child name.
    s.iDepth++;
    s.pszNamespaces[s.iDepth] = "SHORT-NAME-FRAGMENT";
    while (true)
    {
        s.SkipWhitespace();
        s.Reserve(21);
        // The characters at the cursor are read in wide chunks, subtracted from fixed constants
        // and ORed, so the total is zero only when every chunk matches. IsDelimiter(20) then
        // rejects a longer name that shares the prefix. Any other text, such as this element's own
        // end tag, ends the loop and is left for the caller.
        if (s.pXml[s.cursor] != '<' || s.pXml[s.cursor + 1] != 'S' || ((*(long*)(s.pXml + s.cursor + 1) - 23081287397408851L) | (*(long*)(s.pXml + s.cursor + 5) - 18296208496590932L) | (*(long*)(s.pXml + s.cursor + 9) - 19703441647796301L) | (*(long*)(s.pXml + s.cursor + 13) - 21673878153658450L) | (long)(*(uint*)(s.pXml + s.cursor + 17) - 5111877u) | (long)(uint)(s.pXml[s.cursor + 19] - 84)) != 0L || !s.IsDelimiter(20u))
            break;
        // Skips '<' and the 19-character child name.
        s.cursor += 20;
        if (obj.m_SHORT_NAME_FRAGMENT == null)
            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        bool bScanEndTag_1;
        // Each child's Parse leaves the cursor at the child's end tag, if it has one, and that tag
        // is checked just below.
        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bScanEndTag_1));
        if (bScanEndTag_1)
        {
            s.Reserve(22);
            // This is the same packed comparison shifted by one, since the text starts with "</".
            // A mismatch throws with the expected child name.
            if (((long)(*(uint*)(s.pXml + s.cursor) - 3080252u) | (*(long*)(s.pXml + s.cursor + 2) - 23081287397408851L) | (*(long*)(s.pXml + s.cursor + 6) - 18296208496590932L) | (*(long*)(s.pXml + s.cursor + 10) - 19703441647796301L) | (*(long*)(s.pXml + s.cursor + 14) - 21673878153658450L) | (long)(*(uint*)(s.pXml + s.cursor + 18) - 5111877u) | (long)(uint)(s.pXml[s.cursor + 20] - 84)) != 0L)
                s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
            // Skips "</" and the name. A '>' closes the tag directly; otherwise ScanEndTagClose
            // finishes it.
            s.cursor += 21;
            if (s.pXml[s.cursor] == '>')
                s.cursor++;
            else
                s.ScanEndTagClose();
        }
    }
    // Drops the unused capacity once every child has been read.
    if (obj.m_SHORT_NAME_FRAGMENT != null)
        obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
    s.iDepth--;
    s.SkipWhitespace();
}
else
    s.SkipWhitespace();
return obj;
		}
	}

	public partial class HW_PIN_GROUPHW_TYPE_REF : ARRefBase
	{
        protected HW_TYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public HW_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST;} set { m_DEST = value;}}
        public string Value { get { return m_Value;} set { m_Value = value;}}

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            Bootstrap.Loader.Instance.Construct();
            Xml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
            return;
}
internal void Xml(XmlStreamWriter sbXml, string sTag, string sType)
{
    // Estimates the output size from fixed counts for the markup and attribute names, plus 8 per
    // character of each present attribute value. The text content is not counted.
    int iSize = 5 + sTag.Length + 8 + 7 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 23 + 12;
    sbXml.Reserve((uint)iSize);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // xsi:type is written only when the type the caller expects differs from this class's XML type
    // name.
    if(sType != "HW-PIN-GROUPHW-TYPE-REF")
        sbXml.Append(" xsi:type=\"HW-PIN-GROUPHW-TYPE-REF\"");
    sbXml.Append(" DEST=\"");
    if((int) m_DEST < 1)
        sbXml.AppendRaw(EnumText.Tables.HW_TYPE__SUBTYPES[(int)m_DEST]);
    sbXml.Append('"');
    // Each optional attribute is written only when non-null, with its value escaped.
    if(m_S != null)
    {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
    }
    if(m_T != null)
    {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
    }
    if(m_BASE != null)
    {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
    }
    if(m_BLUEPRINT_VALUE != null)
    {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
    }
    if(m_INDEX != null)
    {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
    }
    sbXml.Append('>');
    // A null Value gives an empty body between the tags.
    if(m_Value != null)
        sbXml.AppendEscaped(m_Value);
    sbXml.AppendEndTag(sTag);
}

public static HW_PIN_GROUPHW_TYPE_REF FromXml(string sXml)
{
    Bootstrap.Loader.Instance.Construct();
    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HW-TYPE-REF", false))
    {
        bool bScanEndTag;
        return Parse(s, out bScanEndTag);
    }
}

/// <summary>
/// Each pass tries the attribute names in a fixed order. A match covers the name plus the character
/// after it, so the cursor skips the name length plus one, for example 5 for DEST and 2 for S.
/// sCurrentAttribute holds the name being tried and is cleared after the loop.
/// </summary>
internal static unsafe HW_PIN_GROUPHW_TYPE_REF Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
    HW_PIN_GROUPHW_TYPE_REF obj = new HW_PIN_GROUPHW_TYPE_REF();
    bool f_DEST = false;
    bool f_S = false;
    bool f_T = false;
    bool f_BASE = false;
    bool f_BLUEPRINT_VALUE = false;
    bool f_INDEX = false;
    while (true)
    {
        s.SkipWhitespace();
        s.Reserve(16);
        s.sCurrentAttribute = "DEST";
        if (s.pXml[s.cursor + 1] == 'E' && ((*(long*)(s.pXml + s.cursor) - 23644254530502724L) | (long)(uint)(s.pXml[s.cursor + 4] - 61)) == 0L)
        {
            s.cursor += 5;
            // A flag already set means the attribute appeared twice, which throws.
            if (f_DEST)
                throw new XmlScanException(Error.XML_ERROR_ATTRIBUTEDEFINEDMORETHANONCE, "DEST", s.sXml);
            // The DEST value is read against the HW_TYPE__SUBTYPES text table and stored as the
            // enum.
            obj.m_DEST = (HW_TYPE__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumText.Tables.HW_TYPE__SUBTYPES);
            f_DEST = true;
        }
        else
        {
            s.sCurrentAttribute = "S";
            // For one-letter names, a single 4-byte read covers the letter and the following
            // character.
            if (*(uint*)(s.pXml + s.cursor) == 3997779u)
            {
                s.cursor += 2;
                if (f_S)
                    throw new XmlScanException(Error.XML_ERROR_ATTRIBUTEDEFINEDMORETHANONCE, "S", s.sXml);
                obj.m_S = s.ScanAttributeValue();
                f_S = true;
            }
            else
            {
                s.sCurrentAttribute = "T";
                if (*(uint*)(s.pXml + s.cursor) == 3997780u)
                {
                    s.cursor += 2;
                    if (f_T)
                        throw new XmlScanException(Error.XML_ERROR_ATTRIBUTEDEFINEDMORETHANONCE, "T", s.sXml);
                    obj.m_T = s.ScanAttributeValue();
                    f_T = true;
                }
                else
                {
                    s.sCurrentAttribute = "BASE";
                    if (s.pXml[s.cursor + 1] == 'A' && ((*(long*)(s.pXml + s.cursor) - 19422129879580738L) | (long)(uint)(s.pXml[s.cursor + 4] - 61)) == 0L)
                    {
                        s.cursor += 5;
                        if (f_BASE)
                            throw new XmlScanException(Error.XML_ERROR_ATTRIBUTEDEFINEDMORETHANONCE, "BASE", s.sXml);
                        obj.m_BASE = s.ScanAttributeValue();
                        f_BASE = true;
                    }
                    else
                    {
                        s.sCurrentAttribute = "BLUEPRINT-VALUE";
                        if (s.pXml[s.cursor + 1] == 'L' && ((*(long*)(s.pXml + s.cursor) - 19422138470236226L) | (*(long*)(s.pXml + s.cursor + 4) - 21955361721417808L) | (*(long*)(s.pXml + s.cursor + 8) - 18296242856329300L) | (*(long*)(s.pXml + s.cursor + 12) - 17170269937664076L)) == 0L)
                        {
                            s.cursor += 16;
                            if (f_BLUEPRINT_VALUE)
                                throw new XmlScanException(Error.XML_ERROR_ATTRIBUTEDEFINEDMORETHANONCE, "BLUEPRINT-VALUE", s.sXml);
                            obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                            f_BLUEPRINT_VALUE = true;
                        }
                        else
                        {
                            s.sCurrentAttribute = "INDEX";
                            if (s.pXml[s.cursor + 1] == 'N' && ((*(long*)(s.pXml + s.cursor) - 19422065455923273L) | (long)(*(uint*)(s.pXml + s.cursor + 4) - 3997784u)) == 0L)
                            {
                                s.cursor += 6;
                                if (f_INDEX)
                                    throw new XmlScanException(Error.XML_ERROR_ATTRIBUTEDEFINEDMORETHANONCE, "INDEX", s.sXml);
                                obj.m_INDEX = s.ScanAttributeValue();
                                f_INDEX = true;
                            }
                            else
                            {
                                // '>' or '/>' ends the attribute list. Any other unmatched text is
                                // skipped as an unknown attribute instead of rejected.
                                if (s.pXml[s.cursor] == '>' || s.pXml[s.cursor] == '/' && s.pXml[s.cursor + 1] == '>')
                                    break;
                                s.SkipUnknownAttribute();
                            }
                        }
                    }
                }
            }
        }
    }
    s.sCurrentAttribute = null;
    // DEST is the only required attribute. The optional ones stay null when absent.
    if (!f_DEST)
        throw new XmlScanException(Error.XML_ERROR_MISSINGREQUIREDATTRIBUTE, "HW-PIN-GROUPHW-TYPE-REF", s.sXml);
    bScanEndTag = true;
    // A '>' means text content follows. Otherwise ScanValueElementClose decides, and a false
    // result leaves Value null.
    if (s.pXml[s.cursor] == '>')
        s.cursor++;
    else
        bScanEndTag = s.ScanValueElementClose();
    if (bScanEndTag)
    {
        string prevstr = s.ScanTextStart();
        // Value is the ScanTextStart result joined with the rest of the text up to the end tag. As
        // in the container loop, the caller checks that end tag.
        obj.m_Value = prevstr + s.ScanTextToEndTag();
        s.SkipWhitespace();
    }
    else
        s.SkipWhitespace();
    return obj;
}
	}
}
