/*
 * Writes an AREA object as one self-closing XML element. ToXml runs the runtime guard, delegates
 * to ToXml_AREA, then adds a line break. ToXml_AREA first reserves writer capacity from a size
 * estimate. It then writes the tag, an xsi:type marker when needed, and each attribute in a fixed
 * order. String attributes are written only when non-null and go through AppendEscaped. NOHREF and
 * SHAPE are gated by their Specified flags and written from the same string tables the parser
 * uses.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public partial class AREA
{
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard.Check();

        ToXml_AREA(sbXml, sTag, sType);
        sbXml.Append("\r\n");
    }

    /// <summary>
    /// The element never gets content: output always ends with '/&gt;' followed by CRLF, whichever
    /// attributes are set.
    /// </summary>
    internal void ToXml_AREA(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Size estimate: each attribute adds its markup length, for example 13 for ' ACCESSKEY="'
        // plus the closing quote. Each string value adds 8 units per character, and the enum
        // values add fixed amounts. Markup is counted even for absent attributes. Example: HREF
        // set to a 5-character value contributes 8 + 5 * 8 = 48.
        var nSize = (5 + sTag.Length + 5
                                   + (m_S != null ? m_S.Length * 8 : 0) + 5
                                   + (m_T != null ? m_T.Length * 8 : 0) + 13
                                   + (m_ACCESSKEY != null ? m_ACCESSKEY.Length * 8 : 0) + 7
                                   + (m_ALT != null ? m_ALT.Length * 8 : 0) + 9
                                   + (m_CLASS != null ? m_CLASS.Length * 8 : 0) + 10
                                   + (m_COORDS != null ? m_COORDS.Length * 8 : 0) + 8
                                   + (m_HREF != null ? m_HREF.Length * 8 : 0) + 10
                                   + 6 + 10
                                   + (m_ONBLUR != null ? m_ONBLUR.Length * 8 : 0) + 11
                                   + (m_ONCLICK != null ? m_ONCLICK.Length * 8 : 0) + 14
                                   + (m_ONDBLCLICK != null ? m_ONDBLCLICK.Length * 8 : 0) + 11
                                   + (m_ONFOCUS != null ? m_ONFOCUS.Length * 8 : 0) + 13
                                   + (m_ONKEYDOWN != null ? m_ONKEYDOWN.Length * 8 : 0) + 14
                                   + (m_ONKEYPRESS != null ? m_ONKEYPRESS.Length * 8 : 0) + 11
                                   + (m_ONKEYUP != null ? m_ONKEYUP.Length * 8 : 0) + 15
                                   + (m_ONMOUSEDOWN != null ? m_ONMOUSEDOWN.Length * 8 : 0) + 15
                                   + (m_ONMOUSEMOVE != null ? m_ONMOUSEMOVE.Length * 8 : 0) + 14
                                   + (m_ONMOUSEOUT != null ? m_ONMOUSEOUT.Length * 8 : 0) + 15
                                   + (m_ONMOUSEOVER != null ? m_ONMOUSEOVER.Length * 8 : 0) + 13
                                   + (m_ONMOUSEUP != null ? m_ONMOUSEUP.Length * 8 : 0) + 9
                                   + 7 + 9
                                   + (m_STYLE != null ? m_STYLE.Length * 8 : 0) + 12
                                   + (m_TABINDEX != null ? m_TABINDEX.Length * 8 : 0) + 9
                                   + (m_TITLE != null ? m_TITLE.Length * 8 : 0) + 4 + 12);

        // The whole estimate is reserved in one call before any append.
        sbXml.EnsureRemainingCapacity((uint)nSize);

        sbXml.Append('<'); sbXml.Append(sTag);
        // xsi:type is written only when the caller's declared type name differs from "AREA"; C#
        // string != compares by value.
        if (sType != "AREA")
        {
            sbXml.Append(" xsi:type=\"AREA\"");
        }

        // Null means absent and writes nothing, while an empty string still writes S="".
        if (m_S != null)
        {
            sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"');
        }
        if (m_ACCESSKEY != null)
        {
            sbXml.Append(" ACCESSKEY=\""); sbXml.AppendEscaped(m_ACCESSKEY); sbXml.Append('\"');
        }
        if (m_ALT != null)
        {
            sbXml.Append(" ALT=\""); sbXml.AppendEscaped(m_ALT); sbXml.Append('\"');
        }
        if (m_CLASS != null)
        {
            sbXml.Append(" CLASS=\""); sbXml.AppendEscaped(m_CLASS); sbXml.Append('\"');
        }
        if (m_COORDS != null)
        {
            sbXml.Append(" COORDS=\""); sbXml.AppendEscaped(m_COORDS); sbXml.Append('\"');
        }
        if (m_HREF != null)
        {
            sbXml.Append(" HREF=\""); sbXml.AppendEscaped(m_HREF); sbXml.Append('\"');
        }
        if (m_NOHREFSpecified)
        {
            sbXml.Append(" NOHREF=\"");
            // Only index 0 passes this bound. Any larger value writes NOHREF="" with no name
            // inside the quotes.
            if ((int)m_NOHREF < 1) { sbXml.Append(EnumStrings.s_aAREA_ENUM_NOHREF__SIMPLE[(int)m_NOHREF]); }
            sbXml.Append('\"');
        }
        if (m_ONBLUR != null)
        {
            sbXml.Append(" ONBLUR=\""); sbXml.AppendEscaped(m_ONBLUR); sbXml.Append('\"');
        }
        if (m_ONCLICK != null)
        {
            sbXml.Append(" ONCLICK=\""); sbXml.AppendEscaped(m_ONCLICK); sbXml.Append('\"');
        }
        if (m_ONDBLCLICK != null)
        {
            sbXml.Append(" ONDBLCLICK=\""); sbXml.AppendEscaped(m_ONDBLCLICK); sbXml.Append('\"');
        }
        if (m_ONFOCUS != null)
        {
            sbXml.Append(" ONFOCUS=\""); sbXml.AppendEscaped(m_ONFOCUS); sbXml.Append('\"');
        }
        if (m_ONKEYDOWN != null)
        {
            sbXml.Append(" ONKEYDOWN=\""); sbXml.AppendEscaped(m_ONKEYDOWN); sbXml.Append('\"');
        }
        if (m_ONKEYPRESS != null)
        {
            sbXml.Append(" ONKEYPRESS=\""); sbXml.AppendEscaped(m_ONKEYPRESS); sbXml.Append('\"');
        }
        if (m_ONKEYUP != null)
        {
            sbXml.Append(" ONKEYUP=\""); sbXml.AppendEscaped(m_ONKEYUP); sbXml.Append('\"');
        }
        if (m_ONMOUSEDOWN != null)
        {
            sbXml.Append(" ONMOUSEDOWN=\""); sbXml.AppendEscaped(m_ONMOUSEDOWN); sbXml.Append('\"');
        }
        if (m_ONMOUSEMOVE != null)
        {
            sbXml.Append(" ONMOUSEMOVE=\""); sbXml.AppendEscaped(m_ONMOUSEMOVE); sbXml.Append('\"');
        }
        if (m_ONMOUSEOUT != null)
        {
            sbXml.Append(" ONMOUSEOUT=\""); sbXml.AppendEscaped(m_ONMOUSEOUT); sbXml.Append('\"');
        }
        if (m_ONMOUSEOVER != null)
        {
            sbXml.Append(" ONMOUSEOVER=\""); sbXml.AppendEscaped(m_ONMOUSEOVER); sbXml.Append('\"');
        }
        if (m_ONMOUSEUP != null)
        {
            sbXml.Append(" ONMOUSEUP=\""); sbXml.AppendEscaped(m_ONMOUSEUP); sbXml.Append('\"');
        }
        if (m_SHAPESpecified)
        {
            sbXml.Append(" SHAPE=\"");
            // Indices 0 to 3 map to table entries. A value of 4 or more writes SHAPE="" with an
            // empty value.
            if ((int)m_SHAPE < 4) { sbXml.Append(EnumStrings.s_aAREA_ENUM_SHAPE__SIMPLE[(int)m_SHAPE]); }
            sbXml.Append('\"');
        }
        if (m_STYLE != null)
        {
            sbXml.Append(" STYLE=\""); sbXml.AppendEscaped(m_STYLE); sbXml.Append('\"');
        }
        if (m_TABINDEX != null)
        {
            sbXml.Append(" TABINDEX=\""); sbXml.AppendEscaped(m_TABINDEX); sbXml.Append('\"');
        }
        if (m_TITLE != null)
        {
            sbXml.Append(" TITLE=\""); sbXml.AppendEscaped(m_TITLE); sbXml.Append('\"');
        }

        // Closes as an empty element. ToXml appends one more CRLF after this.
        sbXml.Append("/>\r\n");
    }
}
