/*
 * Serialises and parses two fragments of an XML model: a wrapper element holding a list of
 * SHORT-NAME-FRAGMENT children, and a reference element with a required DEST enum attribute,
 * optional string attributes and text content. Writers append tags straight into an
 * XmlStreamWriter after reserving capacity. Readers run over a shared XmlStreamScanner cursor,
 * matching tag and attribute names by comparing several characters at once through raw pointer
 * reads. Each FromXmlRead starts just after the element name and reports through bScanEndTag
 * whether the caller still has to consume a closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS
{
    #region Properties
    /// <summary>
    /// Stays null when parsing finds no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }
    #endregion[Properties]

    #region XML Methods
    /// <summary>
    /// Output object to XML
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        // The public entry points call Startup.EnsureInitialized first; the internal Inner and
        // FromXmlRead variants skip it and rely on their caller having done so.
        Startup.EnsureInitialized();
        ToXmlInner(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
    {
        int iLen = 5 + sTag.Length; // <tag></tag
        // Reserves room only for the wrapper's own start and end tag text.
        sbXml.EnsureCapacity((uint)iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");

        // A null list and null entries are both skipped, so a null list and an empty list give the
        // same output.
        if (m_SHORT_NAME_FRAGMENT != null)
            foreach (var item in m_SHORT_NAME_FRAGMENT)
            {
                if (item == null)
                    continue;
                item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }

        sbXml.AppendEndTagUnchecked(sTag);
    }

    /// <summary>
    /// Parse XML to object
    /// </summary>
    public static COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        Startup.EnsureInitialized();
        // The scanner is built over the whole string with the wrapper's tag name, and the out flag
        // is discarded because no outer element needs closing.
        using (var s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            return FromXmlRead(s, out _);
    }

    /// <summary>
    /// Expects the cursor just past the element name; when bScanEndTag comes back true, the caller
    /// must consume the closing tag, as this method does for each child below.
    /// </summary>
    internal static unsafe COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXmlRead(XmlScan s, out bool bScanEndTag)
    {
        var ret = new COM_EVENT_GRANT_DESIGNSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // A '>' means child content follows; otherwise TryScanToChildContent decides, with false
        // for an element that has no content.
        if (s.sp[s.i] != '>')
            bScanEndTag = s.TryScanToChildContent();
        else
            s.i++;
        if (bScanEndTag)
        {
            // Pushes a nesting level and records the expected child tag name for it; the matching
            // s.iLevel-- below must run before returning.
            s.iLevel++;
            s.tagClose[s.iLevel] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.SkipExtraSpaces();
                // Makes sure enough characters are buffered for the raw reads in the next check,
                // which reach up to s.i + 20.
                s.ScanMinChars(21);
                if (s.sp[s.i] == '<')
                {
                    // The first-character test is a cheap filter before the wide comparisons; on a
                    // match the cursor skips '<' plus the 19-character child name.
                    if (s.sp[s.i + 1] == 'S' && *(long*)(s.sp + s.i + 1) == 0x0052004F00480053L && *(long*)(s.sp + s.i + 5) == 0x0041004E002D0054L && *(long*)(s.sp + s.i + 9) == 0x0046002D0045004DL && *(long*)(s.sp + s.i + 13) == 0x004D004700410052L && *(uint*)(s.sp + s.i + 17) == 0x004E0045U && s.sp[s.i + 19] == 'T' && s.TryGetIn(20))
                    {
                        s.i += 20;
                        // The list is created only when the first child is found.
                        if (ret.m_SHORT_NAME_FRAGMENT == null)
                            ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlRead(s, out var sm));
                        // The child reported content, so its closing tag is checked here: 22
                        // characters cover "</", the 19-character name and the '>'.
                        if (sm)
                            {
                                s.ScanMinChars(22);
                                if (*(uint*)(s.sp + s.i) != 0x002F003CU || *(long*)(s.sp + s.i + 2) != 0x0052004F00480053L || *(long*)(s.sp + s.i + 6) != 0x0041004E002D0054L || *(long*)(s.sp + s.i + 10) != 0x0046002D0045004DL || *(long*)(s.sp + s.i + 14) != 0x004D004700410052L || *(uint*)(s.sp + s.i + 18) != 0x004E0045U || s.sp[s.i + 20] != 'T')
                                    s.ThrowUnmatchingTagClose("SHORT-NAME-FRAGMENT");

                                s.i = s.i + 21;
                                if (s.sp[s.i] == '>')
                                    s.i++;
                                else
                                    s.ThrowClosingBracket();
                            }

                        continue;
                    }
                    else
                    {
                        // Any other tag, such as the wrapper's own closing tag, ends the loop with
                        // the cursor left on its '<' for the caller.
                        break;
                    }
                }
                break;
            }

            // Drops spare list capacity once all children have been added.
            if (ret.m_SHORT_NAME_FRAGMENT != null)
                ret.m_SHORT_NAME_FRAGMENT.TrimExcess();

            s.iLevel--;
            s.SkipExtraSpaces();
        }
        else
        {
            s.SkipExtraSpaces();
        }

        return ret;
    }
    #endregion[XML Methods]
}
}

namespace ValreRex.ASLL
{
public partial class COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF : ARRefBase
{
    #region Properties
    /// <summary>
    /// Required when parsing; FromXmlRead throws if it is absent.
    /// </summary>
    protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
    public PROCESS_DESIGN__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }
    protected string m_Value;
    public string Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }
    #endregion[Properties]

    #region XML Methods
    /// <summary>
    /// Output object to XML
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        Startup.EnsureInitialized();
        ToXmlInner(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Each optional attribute adds eight characters per source character to the reservation;
        // with all of them null and sTag "PROCESS-DESIGN-REF" (18 characters) the total is 125 +
        // 18 = 143.
        int iLen = 5 + sTag.Length + 8 + 14
                   + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0)
                   + 40 + 12;
        sbXml.EnsureCapacity((uint)iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is written only when the expected type name differs from this
        // class's, so a reader can tell which concrete type to build.
        if (sType != "COM-EVENT-GRANT-DESIGNPROCESS-DESIGN-REF")
            sbXml.Append(" xsi:type=\"COM-EVENT-GRANT-DESIGNPROCESS-DESIGN-REF\"");
        sbXml.Append(" DEST=\"");
        if ((int)m_DEST < 1)
            sbXml.AppendRaw(EnumTexts.PROCESS_DESIGN__SUBTYPES_ENUM.Names[(int)m_DEST]);
        sbXml.Append('"');
        // Optional attributes are written in a fixed order and left out when null.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendNoCheckAmplof(m_S); sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendNoCheckAmplof(m_T); sbXml.Append('"');
        }
        if (m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.AppendNoCheckAmplof(m_BASE); sbXml.Append('"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendNoCheckAmplof(m_BLUEPRINT_VALUE); sbXml.Append('"');
        }
        if (m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendNoCheckAmplof(m_INDEX); sbXml.Append('"');
        }
        sbXml.Append('>');
        // A null Value still produces an empty start/end tag pair.
        if (m_Value != null)
            sbXml.AppendNoCheckAmplof(m_Value);
        sbXml.AppendEndTagUnchecked(sTag);
    }

    /// <summary>
    /// Parse XML to object
    /// </summary>
    public static COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF FromXml(string sXml)
    {
        Startup.EnsureInitialized();
        using (var s = new XmlScan(sXml, "PROCESS-DESIGN-REF", false))
            return FromXmlRead(s, out _);
    }

    /// <summary>
    /// Expects the cursor on the attribute list; each attribute is accepted at most once, in any
    /// order.
    /// </summary>
    internal static unsafe COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF FromXmlRead(XmlScan s, out bool bScanEndTag)
    {

        var ret = new COM_EVENT_GRANT_DESIGNPROCESS_DESIGN_REF();
        // Per-attribute flags detect duplicates and check that DEST was present.
        bool DEST = false, S = false, T = false, BASE = false, BLUEPRINT_VALUE = false, INDEX = false;

        while (true)
        {
            s.SkipExtraSpaces();
            // Buffers enough characters for the longest check, the 16-character
            // "BLUEPRINT-VALUE=".
            s.ScanMinChars(16);
            // check attributes
            s.id = "DEST";
            // The single-character test filters cheaply before the wide read; on a match the
            // cursor skips "DEST=".
            if (s.sp[s.i + 1] == 'E' && *(long*)(s.sp + s.i) == 0x0054005300450044L && s.sp[s.i + 4] == '=')
            {
                s.i += 5;
                if (DEST)
                    throw new XmlScanException(Error.DuplicateXmlAttribute, "DEST", s.Position);
                // GetInEnum turns the quoted value into an index into the shared name table.
                ret.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.GetInEnum(EnumTexts.PROCESS_DESIGN__SUBTYPES_ENUM.Names);
                DEST = true;
                continue;
            }
            s.id = "S";
            if (*(uint*)(s.sp + s.i) == 0x003D0053U)
            {
                s.i += 2;
                if (S)
                    throw new XmlScanException(Error.DuplicateXmlAttribute, "S", s.Position);
                ret.m_S = s.GetInQ();
                S = true;
                continue;
            }
            s.id = "T";
            if (*(uint*)(s.sp + s.i) == 0x003D0054U)
            {
                s.i += 2;
                if (T)
                    throw new XmlScanException(Error.DuplicateXmlAttribute, "T", s.Position);
                ret.m_T = s.GetInQ();
                T = true;
                continue;
            }
            s.id = "BASE";
            if (s.sp[s.i + 1] == 'A' && *(long*)(s.sp + s.i) == 0x0045005300410042L && s.sp[s.i + 4] == '=')
            {
                s.i += 5;
                if (BASE)
                    throw new XmlScanException(Error.DuplicateXmlAttribute, "BASE", s.Position);
                ret.m_BASE = s.GetInQ();
                BASE = true;
                continue;
            }
            s.id = "BLUEPRINT-VALUE";
            if (s.sp[s.i + 1] == 'L' && *(long*)(s.sp + s.i) == 0x00450055004C0042L && *(long*)(s.sp + s.i + 4) == 0x004E004900520050L && *(long*)(s.sp + s.i + 8) == 0x00410056002D0054L && *(long*)(s.sp + s.i + 12) == 0x003D00450055004CL)
            {
                s.i += 16;
                if (BLUEPRINT_VALUE)
                    throw new XmlScanException(Error.DuplicateXmlAttribute, "BLUEPRINT-VALUE", s.Position);
                ret.m_BLUEPRINT_VALUE = s.GetInQ();
                BLUEPRINT_VALUE = true;
                continue;
            }
            s.id = "INDEX";
            if (s.sp[s.i + 1] == 'N' && *(long*)(s.sp + s.i) == 0x00450044004E0049L && *(uint*)(s.sp + s.i + 4) == 0x003D0058U)
            {
                s.i += 6;
                if (INDEX)
                    throw new XmlScanException(Error.DuplicateXmlAttribute, "INDEX", s.Position);
                ret.m_INDEX = s.GetInQ();
                INDEX = true;
                continue;
            }
            // Both '>' and "/>" end the attribute list; the self-closing case is handled after the
            // loop.
            if (s.sp[s.i] == '>')
                break;
            if (s.sp[s.i] == '/' && s.sp[s.i + 1] == '>')
                break;
            // Anything not recognised is passed to the scanner, which consumes an unknown
            // attribute or deals with the end of the tag.
            s.ScanUnknownXmlAttributeOrEndTag();
        }

        s.id = null;
        // DEST is checked only after all attributes are read, so it may appear anywhere in the
        // list.
        if (!DEST)
            throw new XmlScanException(Error.MissingRequeriedXmlAttribute, "COM-EVENT-GRANT-DESIGNPROCESS-DESIGN-REF", s.Position);

        // Endtag
        bScanEndTag = true;
        // At "/>", TryScanToTagClose gives false, there is no text, and Value stays null.
        if (s.sp[s.i] != '>')
            bScanEndTag = s.TryScanToTagClose();
        else
            s.i++;

        if (bScanEndTag)
        {
            // scan text
            var val = s.ScanText();
            // Plain text is joined with the result of ScanEntityRef to form Value; the closing tag
            // is left for the caller, as bScanEndTag signals.
            ret.m_Value = val + s.ScanEntityRef();
            s.SkipExtraSpaces();
        }
        else
        {
            s.SkipExtraSpaces();
        }

        return ret;

    }
    #endregion[XML Methods]

}
}
