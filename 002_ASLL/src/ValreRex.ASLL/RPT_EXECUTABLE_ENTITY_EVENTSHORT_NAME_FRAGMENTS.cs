/*
 * Serializes and parses two list containers and a reference element. One container holds
 * SHORT-NAME-FRAGMENT children and the other holds EXECUTION-CONTEXT-REF children, whose element
 * carries a DEST attribute, optional string attributes and text content. Writing goes ToXml →
 * WriteElement, which writes the start tag, asks each non-null child to write itself, then closes
 * the tag. Reading goes FromXml → Parse on a shared XmlStreamScanner; a container's Parse pushes
 * the child name on the scanner's TagStack, then loops calling the child's Parse and consuming its
 * end tag. Each Parse reports through its out flag whether an end tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using XmlHelper = ValreRex.Xml.Helper;
using DevTools = ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
public partial class RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null when nothing was assigned or parsed; Parse creates it only on the first matching
    /// child, so an empty container reads back with a null list.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

    /// <summary>
    /// Adds a line break after the element, so a caller writing several siblings gets one per line.
    /// </summary>
    public void ToXml(
        XmlHelper.XmlStreamWriter sbXml, string sTag)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        WriteElement(sbXml, sTag);
        sbXml.Add((char)0xD, (char)0xA);
    }
    internal void WriteElement(XmlHelper.XmlStreamWriter sbXml, string sTag) {
        // Reserves the fixed markup plus the tag name twice (start and end tag). For example, a
        // 20-character tag reserves 25 characters; the children reserve their own space.
        uint s = 5 + (uint)sTag.Length;
        sbXml.Reserve(s);
        sbXml.Add('<');
        sbXml.Add(sTag);
        sbXml.Add('>', (char)0xD, (char)0xA);
        if (m_SHORT_NAME_FRAGMENT != null)
        {
            // Null entries are skipped rather than written as empty elements, so a list with nulls
            // does not round-trip to the same count.
            foreach (SHORT_NAME_FRAGMENT s2 in m_SHORT_NAME_FRAGMENT)
                if (s2 != null)
                    s2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
        sbXml.AddEndTag(sTag);
    }
    /// <summary>
    /// The scanner is created over the whole string with the expected root tag name and is disposed
    /// by the using block; the out flag is only needed by nested callers and is dropped here.
    /// </summary>
    public static RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS FromXml(
        string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            bool bScanEndTag_;
            return Parse(s, out bScanEndTag_);
        }
    }
    /// <summary>
    /// Deserialize
    /// </summary>
    internal static unsafe RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS Parse(
        global::Native.XmlStreamScanner s, out bool bScanEndTag_)
    {
        RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS ReturnValue = new RPT_EXECUTABLE_ENTITY_EVENTSHORT_NAME_FRAGMENTS();
        bScanEndTag_ = true;
        // If the start tag already ends at the current position, the scanner just steps past it;
        // otherwise ScanElementTagEnd finishes the tag and its result decides whether child
        // content follows.
        if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 62)
            s.Pos++;
        else
            bScanEndTag_ = s.ScanElementTagEnd();
        if (bScanEndTag_)
        {
            // Pushes the expected child name for the scanner while children are read; it is popped
            // again after the loop, so the depth is balanced on the normal exit path.
            s.TagDepth++;
            s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
            while (true)
            {
                s.SkipWhitespace();
                // Reserves enough characters to compare '<', the 19-character name and one more
                // character for the name-end test at offset 20 without reading past the buffer.
                s.Reserve(21);
                // Leaves the loop at the first thing that is not a SHORT-NAME-FRAGMENT start tag,
                // including a longer name that only starts with it, which IsNameEnd rejects; any
                // other element ends the child list.
                if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) != 0x3C || *((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) != 0x53 || (*((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) ^ 0x0052004F00480053UL/*SHOR*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 5UL) * 2UL))) ^ 0x0041004E002D0054UL/*T-NA*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 9UL) * 2UL))) ^ 0x0046002D0045004DUL/*ME-F*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 13UL) * 2UL))) ^ 0x004D004700410052UL/*RAGM*/ | (*((UInt32*)(((byte*)s.pBuffer) + ((s.Pos + 17UL) * 2UL))) ^ 0x004E0045U/*EN*/) | (*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 19UL) * 2UL))) ^ 84U)) != 0UL || !s.IsNameEnd(20U))
                    break;
                // Skips '<' plus the 19-character name, leaving the scanner on the attributes or
                // tag end that the child's Parse expects.
                s.Pos += 20;
                if (ReturnValue.m_SHORT_NAME_FRAGMENT == null)
                    ReturnValue.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                bool bScanEndTag_2;
                // The child parser consumes the child's attributes and content, and its flag tells
                // whether a closing tag remains.
                ReturnValue.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bScanEndTag_2));
                if (bScanEndTag_2)
                {
                    // Reserves room for "</", the 19-character name and the character after it,
                    // which is checked below.
                    s.Reserve(22);
                    // Any mismatch in the closing tag name is reported through EndTagError instead
                    // of being skipped.
                    if ((((UInt64)(*((UInt32*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) ^ 0x002F003CU/*</*/)) | (*((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 2UL) * 2UL))) ^ 0x0052004F00480053UL/*SHOR*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 6UL) * 2UL))) ^ 0x0041004E002D0054UL/*T-NA*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 10UL) * 2UL))) ^ 0x0046002D0045004DUL/*ME-F*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 14UL) * 2UL))) ^ 0x004D004700410052UL/*RAGM*/ | (*((UInt32*)(((byte*)s.pBuffer) + ((s.Pos + 18UL) * 2UL))) ^ 0x004E0045U/*EN*/) | (*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 20UL) * 2UL))) ^ 84U))) != 0UL)
                        s.EndTagError("SHORT-NAME-FRAGMENT");
                    // Steps past "</" and the name; the tag's closing character is either taken
                    // directly or handed to ScanEndTagClose, which also deals with whatever stands
                    // before it.
                    s.Pos += 21;
                    if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 62)
                        s.Pos++;
                    else
                        s.ScanEndTagClose();
                }
            }
            if (ReturnValue.m_SHORT_NAME_FRAGMENT != null)
                ReturnValue.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.TagDepth--;
            s.SkipWhitespace();
        }
        else
            s.SkipWhitespace();
        return ReturnValue;
    }
}
/// <summary>
/// One reference element: DEST is required and enum-valued, S, T, BASE, BLUEPRINT-VALUE and INDEX
/// are optional strings inherited from ARRefBase, and Value is the element's text.
/// </summary>
public class RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF: ARRefBase
{
    protected RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    public string Value { get => m_Value; set => m_Value = value; }
    /// <summary>
    /// sType is the type the caller expects; when it differs from this class's own type name,
    /// WriteElement adds an xsi:type attribute so a reader can tell the concrete type.
    /// </summary>
    public override void ToXml(
        XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        WriteElement(sbXml, sTag, sType);
        sbXml.Add((char)0xD, (char)0xA);
    }
    internal void WriteElement(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType) {
        // Estimates the output size: fixed markup and attribute names plus eight characters per
        // character of each optional attribute value. With a 21-character tag and all optional
        // attributes null the sum is 183. The text content is not counted here.
        uint s = 5 + (uint)sTag.Length
                    + 8 + 21 + 5 + (this.m_S != null ? (uint)this.m_S.Length * 8 : 0U)
                    + 5 + (this.m_T != null ? (uint)this.m_T.Length * 8 : 0U)
                    + 8 + (this.m_BASE != null ? (uint)this.m_BASE.Length * 8 : 0U)
                    + 19 + (this.m_BLUEPRINT_VALUE != null ? (uint)this.m_BLUEPRINT_VALUE.Length * 8 : 0U)
                    + 9 + (this.m_INDEX != null ? (uint)this.m_INDEX.Length * 8 : 0U)
                    + 0x46
                    + (12);
        sbXml.Reserve(s);
        sbXml.Add('<');
        sbXml.Add(sTag);
        // The containing list passes this exact type name, so elements written through it never
        // carry xsi:type.
        if (sType != "RPT-EXECUTABLE-ENTITY-EVENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF")
            sbXml.Add(@" xsi:type=""RPT-EXECUTABLE-ENTITY-EVENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF""");
        sbXml.Add(@" DEST=""");
        // The DEST token is looked up by the enum's integer value only when that value is below 1;
        // for any other value the attribute is written with empty quotes.
        if ((int)m_DEST < 1)
            sbXml.AddToken(SchemaEnums.RptExecutionContextSubtypes[(int)m_DEST]);
        sbXml.Add('"');
        // Each optional attribute is written only when non-null and goes through AddXml, in the
        // fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, which need not match the input order.
        if (m_S != null) {
            sbXml.Add(@" S=""");
            sbXml.AddXml(m_S);
            sbXml.Add('"');
        }
        if (m_T != null) {
            sbXml.Add(@" T=""");
            sbXml.AddXml(m_T);
            sbXml.Add('"');
        }
        if (m_BASE != null) {
            sbXml.Add(@" BASE=""");
            sbXml.AddXml(m_BASE);
            sbXml.Add('"');
        }
        if (m_BLUEPRINT_VALUE != null) {
            sbXml.Add(@" BLUEPRINT-VALUE=""");
            sbXml.AddXml(m_BLUEPRINT_VALUE);
            sbXml.Add('"');
        }
        if (m_INDEX != null) {
            sbXml.Add(@" INDEX=""");
            sbXml.AddXml(m_INDEX);
            sbXml.Add('"');
        }
        sbXml.Add('>');
        // A null Value gives an element with no text between the start and end tags, not an
        // omitted element.
        if (m_Value != null)
            sbXml.AddXml(m_Value);
        sbXml.AddEndTag(sTag);
    }
    public static RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF FromXml(
        string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (var s = new global::Native.XmlStreamScanner(sXml, "EXECUTION-CONTEXT-REF", false))
        {
            bool bScanEndTag_;
            return Parse(s, out bScanEndTag_);
        }
    }
    /// <summary>
    /// Deserialize
    /// </summary>
    internal static unsafe RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF Parse(
        global::Native.XmlStreamScanner s, out bool bScanEndTag_)
    {
        RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF ReturnValue = new RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF();
        // One flag per attribute records whether it has been seen; a second occurrence of any of
        // them throws ERR_SCHEME_VIOLATION, and only bDEST is checked after the loop.
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bINDEX = false;
        bool bBLUEPRINT_VALUE = false;
        while (true)
        {
            s.SkipWhitespace();
            // Sixteen characters cover the longest name tested below, "BLUEPRINT-VALUE=", so every
            // comparison stays within the reserved buffer.
            s.Reserve(16);
            s.CurrentAttribute = "DEST";
            // A single character is checked first as a cheap filter before the wider comparison of
            // the name and '='; a match advances past those 5 characters to the value.
            if (*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) == 0x45 && ((*((UInt64*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) ^ 0x0054005300450044UL/*DEST*/ | (UInt32)(*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 4UL) * 2UL))) ^ 0x003DU/*=*/)) == 0UL))
            {
                s.Pos += 5;
                if (bDEST)
                    throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_SCHEME_VIOLATION, "DEST", s.Location);
                // The DEST value is mapped to the enum through the same SchemaEnums table that
                // WriteElement uses.
                ReturnValue.m_DEST = (global::ValreRex.ASLL.RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM)s.ReadEnum(SchemaEnums.RptExecutionContextSubtypes);
                bDEST = true;
            }
            else
            {
                s.CurrentAttribute = "S";
                // S and T are one-letter names, so a single 32-bit compare of name plus '='
                // decides each, and the match advances 2 characters.
                if (*((UInt32*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 3997779U)
                {
                    s.Pos += 2;
                    if (bS)
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_SCHEME_VIOLATION, "S", s.Location);
                    // ReadAttributeValue is called with the scanner past the '=', so it starts at
                    // the quoted value.
                    ReturnValue.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*((UInt32*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 3997780U)
                    {
                        s.Pos += 2;
                        if (bT)
                            throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_SCHEME_VIOLATION, "T", s.Location);
                        ReturnValue.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "BASE";
                        if (*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) == 65 && ((*((UInt64*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) ^ 0x0045005300410042UL/*BASE*/ | (UInt32)(*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 4UL) * 2UL))) ^ 0x003DU/*=*/)) == 0UL))
                        {
                            s.Pos += 5;
                            if (bBASE)
                                throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_SCHEME_VIOLATION, "BASE", s.Location);
                            ReturnValue.m_BASE = s.ReadAttributeValue();
                            bBASE = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BLUEPRINT-VALUE";
                            if (*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) == 76 && ((*((UInt64*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) ^ 0x00450055004C0042UL/*BLUE*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 4UL) * 2UL))) ^ 0x004E004900520050UL/*PRIN*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 8UL) * 2UL))) ^ 0x00410056002D0054UL/*T-VA*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 12UL) * 2UL))) ^ 0x003D00450055004CUL/*LUE=*/) == 0UL))
                            {
                                // "BLUEPRINT-VALUE=" is 16 characters, which matches the compared
                                // words and the Reserve(16) above.
                                s.Pos += 16;
                                if (bBLUEPRINT_VALUE)
                                    throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_SCHEME_VIOLATION, "BLUEPRINT-VALUE", s.Location);
                                ReturnValue.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                bBLUEPRINT_VALUE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "INDEX";
                                if (*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) == 78 && ((*((UInt64*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) ^ 0x00450044004E0049UL/*INDE*/ | (*((UInt32*)(((byte*)s.pBuffer) + ((s.Pos + 4UL) * 2UL))) ^ 0x003D0058U/*X=*/)) == 0UL))
                                {
                                    // "INDEX=" is 6 characters, compared as one 64-bit and one
                                    // 32-bit word.
                                    s.Pos += 6;
                                    if (bINDEX)
                                        throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_SCHEME_VIOLATION, "INDEX", s.Location);
                                    ReturnValue.m_INDEX = s.ReadAttributeValue();
                                    bINDEX = true;
                                }
                                else
                                {
                                    // With no known name matched, the loop ends at the end of the
                                    // start tag; otherwise the unrecognized attribute is skipped
                                    // and scanning goes on, so unknown attributes are ignored.
                                    if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 62 || (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 47 && *((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) == 62))
                                        break;
                                    s.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
        }
        // CurrentAttribute is set to the name being tested before each comparison and is cleared
        // here once the attributes are done.
        s.CurrentAttribute = null;
        // DEST is mandatory: an element without it throws ERR_MISSING_OPTION with this type's name
        // and the scanner location.
        if (!bDEST)
            throw new XmlHelper.XmlScanException(XmlHelper.Error.ERR_MISSING_OPTION, "RPT-EXECUTABLE-ENTITY-EVENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF", s.Location);
        bScanEndTag_ = true;
        // Mirrors the container check, but ScanValueTagEnd is used because this element holds text
        // instead of child elements.
        if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 62)
            s.Pos++;
        else
            bScanEndTag_ = s.ScanValueTagEnd();
        if (bScanEndTag_)
        {
            string sValue = s.ReadContent();
            // The text is read in two parts, ReadContent and then ReadContentRest, and joined;
            // when there is no content step, Value stays null.
            ReturnValue.m_Value = sValue + s.ReadContentRest();
            s.SkipWhitespace();
        }
        else
            s.SkipWhitespace();
        return ReturnValue;
    }
}
public partial class RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS
{
    /// <summary>
    /// Stays null when the container has no EXECUTION-CONTEXT-REF children, as with the fragment
    /// list above.
    /// </summary>
    protected List<RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF> m_EXECUTION_CONTEXT_REF;
    public List<RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF> EXECUTION_CONTEXT_REF { get => m_EXECUTION_CONTEXT_REF; set => m_EXECUTION_CONTEXT_REF = value; }

    public void ToXml(
        XmlHelper.XmlStreamWriter sbXml, string sTag)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        WriteElement(sbXml, sTag);
        sbXml.Add((char)0xD, (char)0xA);
    }
    internal void WriteElement(XmlHelper.XmlStreamWriter sbXml, string sTag) {
        // Only the wrapper markup is reserved; each reference element computes and reserves its
        // own size in its WriteElement.
        uint s = 5 + (uint)sTag.Length;
        sbXml.Reserve(s);
        sbXml.Add('<');
        sbXml.Add(sTag);
        sbXml.Add('>', (char)0xD, (char)0xA);
        if (m_EXECUTION_CONTEXT_REF != null)
        {
            foreach (RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF s2 in m_EXECUTION_CONTEXT_REF)
                if (s2 != null)
                    s2.ToXml(sbXml, "EXECUTION-CONTEXT-REF", "RPT-EXECUTABLE-ENTITY-EVENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF");
        }
        sbXml.AddEndTag(sTag);
    }
    public static RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS FromXml(
        string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The root tag name given to the scanner is the container's element name, not the child
        // name.
        using (var s = new global::Native.XmlStreamScanner(sXml, "EXECUTION-CONTEXT-REFS", false))
        {
            bool bScanEndTag_;
            return Parse(s, out bScanEndTag_);
        }
    }
    /// <summary>
    /// Deserialize
    /// </summary>
    internal static unsafe RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS Parse(
        global::Native.XmlStreamScanner s, out bool bScanEndTag_)
    {
        RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS ReturnValue = new RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFS();
        bScanEndTag_ = true;
        if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 62)
            s.Pos++;
        else
            bScanEndTag_ = s.ScanElementTagEnd();
        if (bScanEndTag_)
        {
            s.TagDepth++;
            // The child name is pushed for the duration of the child loop and popped after it.
            s.TagStack[s.TagDepth] = "EXECUTION-CONTEXT-REF";
            while (true)
            {
                s.SkipWhitespace();
                // Reserves '<', the 21-character name and one more character for the name-end test
                // at offset 22.
                s.Reserve(23);
                // The first-character check on 'E' rejects most non-matching elements before the
                // wider compare; any mismatch ends the list.
                if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) != 0x3C || *((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) != 0x45 || (*((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 1UL) * 2UL))) ^ 0x0043004500580045UL/*EXEC*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 5UL) * 2UL))) ^ 0x004F004900540055UL/*UTIO*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 9UL) * 2UL))) ^ 0x004F0043002D004EUL/*N-CO*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 13UL) * 2UL))) ^ 0x005800450054004EUL/*NTEX*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 17UL) * 2UL))) ^ 0x00450052002D0054UL/*T-RE*/ | (UInt32)(*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 21UL) * 2UL))) ^ 0x0046U/*F*/)) != 0UL || !s.IsNameEnd(22U))
                    break;
                // Skips '<' and the 21-character name so the child's Parse starts at its
                // attributes.
                s.Pos += 22;
                if (ReturnValue.m_EXECUTION_CONTEXT_REF == null)
                    ReturnValue.m_EXECUTION_CONTEXT_REF = new System.Collections.Generic.List<global::ValreRex.ASLL.RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF>();
                bool bScanEndTag_2;
                // A child without DEST throws out of its Parse, which aborts the whole container
                // parse; no partial list is returned.
                ReturnValue.m_EXECUTION_CONTEXT_REF.Add(ValreRex.ASLL.RPT_EXECUTABLE_ENTITY_EVENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF.Parse(s, out bScanEndTag_2));
                if (bScanEndTag_2)
                {
                    // Reserves "</", the 21-character name and one more character for the check
                    // after it.
                    s.Reserve(24);
                    if ((((UInt64)(*((UInt32*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) ^ 0x002F003CU/*</*/)) | (*((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 2UL) * 2UL))) ^ 0x0043004500580045UL/*EXEC*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 6UL) * 2UL))) ^ 0x004F004900540055UL/*UTIO*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 10UL) * 2UL))) ^ 0x004F0043002D004EUL/*N-CO*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 14UL) * 2UL))) ^ 0x005800450054004EUL/*NTEX*/ | *((UInt64*)(((byte*)s.pBuffer) + ((s.Pos + 18UL) * 2UL))) ^ 0x00450052002D0054UL/*T-RE*/ | (UInt32)(*((UInt16*)(((byte*)s.pBuffer) + ((s.Pos + 22UL) * 2UL))) ^ 0x0046U/*F*/))) != 0UL)
                        s.EndTagError("EXECUTION-CONTEXT-REF");
                    // "</" plus the name is 23 characters; the closing character is then consumed
                    // directly or by ScanEndTagClose.
                    s.Pos += 23;
                    if (*((UInt16*)(((byte*)s.pBuffer) + (s.Pos * 2UL))) == 62)
                        s.Pos++;
                    else
                        s.ScanEndTagClose();
                }
            }
            if (ReturnValue.m_EXECUTION_CONTEXT_REF != null)
                ReturnValue.m_EXECUTION_CONTEXT_REF.TrimExcess();
            s.TagDepth--;
            s.SkipWhitespace();
        }
        else
            s.SkipWhitespace();
        return ReturnValue;
    }
}
}
