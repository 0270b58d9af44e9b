/*
 * Reads and writes three XML element shapes as objects. Two are containers that hold a repeated
 * child list, and one is a reference element with a required enum attribute DEST, optional string
 * attributes and text content. Writing starts at ToXml, which calls ToXmlAsFirst and then ends the
 * line; each container writes its open tag, lets every non-null child write itself, and closes the
 * tag. Reading starts at FromXml, which wraps the text in a scanner and calls FromXmlAsFirst; each
 * container loops while the next element matches its child tag, hands each child to that type's
 * FromXmlAsFirst, and then matches the child's end tag itself. All readers share the scanner's
 * position m_iCh, its nesting stack and its buffer, advancing m_iCh past whatever they matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
public partial class DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null until a reader finds at least one child element or a caller assigns a list.
    /// Writing treats null and empty the same way, producing only the open and close tags, and
    /// skips null entries inside the list.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT>? m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT>? SHORT_NAME_FRAGMENT
    {
        get
        {
            return this.m_SHORT_NAME_FRAGMENT;
        }
        set
        {
            this.m_SHORT_NAME_FRAGMENT = value;
        }
    }
    /// <summary>
    /// ToXmlAsFirst produces the whole element, then CRLF follows the end tag, so the output always
    /// ends with a line break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlAsFirst(sbXml, sTag);
        sbXml.Write('\r', '\n');
    }
    internal void ToXmlAsFirst(XmlStreamWriter sbXml, string sTag)
    {
        // Capacity is requested for the open tag only; a 20-character tag gives 5 + 20 = 25. Each
        // child's ToXml call handles its own output.
        int iCapSize = 5 + sTag.Length;
        sbXml.EnsureWriteCapacity((uint)iCapSize);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if (this.m_SHORT_NAME_FRAGMENT is not null)
        {
            foreach (var _SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
            {
                // Each child gets the same text as tag and type, and the null-conditional call
                // passes over null entries.
                _SHORT_NAME_FRAGMENT?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
        }
        sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Read element DIAGNOSTIC-ACCESS-PERMISSION.SHORT-NAME-FRAGMENTS from XML.
    /// </summary>
    /// <param name="sXml">XML element text to parse.</param>
    /// <returns>The resulting object.</returns>
    /// <exception cref="XmlScanException">Scan error</exception>
    public static DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        // The scanner is built from the text and this element's name and is disposed by the using
        // block; the end-tag flag from FromXmlAsFirst is discarded, so no outer end tag is matched
        // here.
        using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            return FromXmlAsFirst(s, out _);
        }
    }
    /// <summary>
    /// Expects m_iCh just after the element name, because the parent loop advances past the matched
    /// start-tag characters before calling. bScanEndTag tells the caller whether content and an end
    /// tag follow; the caller, not this method, matches that end tag.
    /// </summary>
    internal static unsafe DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS FromXmlAsFirst(XmlScanner s, out bool bScanEndTag)
    {
        global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS retval = new global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // A bare '>' is consumed directly; anything else goes to ScanUntilCloseAngleBracket, and a
        // false result skips the child loop and leaves the list null.
        if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '>')
        {
            s.m_iCh += 1;
        }
        else
        {
            bScanEndTag = s.ScanUntilCloseAngleBracket();
        }
        if (bScanEndTag)
        {
            // Pushes the expected child name onto the scanner's nesting stack; the decrement after
            // the loop pops it, so the two must stay paired on every path that returns normally.
            s.m_iNesting += 1;
            s.m_aszNesting[s.m_iNesting] = "SHORT-NAME-FRAGMENT";
            for (; ; )
            {
                s.SkipWhitespace();
                // Reserves 21 characters from m_iCh: the test below reads offsets 0 through 19,
                // and IsXElementASCII is given offset 20.
                s.EnsureScanCapacity(21);
                // The test rejects early on the first two characters, then compares the rest in
                // 64-, 32- and 16-bit chunks. It subtracts fixed constants and ORs the
                // differences, so the result is zero only when every chunk matches. Any mismatch,
                // such as the container's own end tag or an unrelated element, ends the loop
                // without consuming input.
                if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) != '<' || *(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) != 'S'
                    || (*(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) - 0x0052004F00480053L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 5) * 2)) - 0x0041004E002D0054L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 9) * 2)) - 0x0046002D0045004DL
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 13) * 2)) - 0x004D004700410052L
                        | (long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 17) * 2)) - 0x004E0045U)
                        | (long)(uint)(*(ushort*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 19) * 2)) - 'T')) != 0L
                    || !s.IsXElementASCII(20U))
                {
                    break;
                }
                // Moves past the 20 matched characters so the child's reader starts right after
                // its name, which is what it expects.
                s.m_iCh += 20;
                // The list is created only on the first match, so an element with no matching
                // children leaves the property null.
                if (retval.m_SHORT_NAME_FRAGMENT == null)
                {
                    retval.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                bool bScanEndTag_1;
                // The child parser consumes its start tag and content; its flag reports whether
                // this loop must still match the child's end tag.
                retval.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlAsFirst(s, out bScanEndTag_1));
                if (bScanEndTag_1)
                {
                    // The end-tag test reads 21 characters and then one more for '>' after the
                    // advance, hence 22 reserved.
                    s.EnsureScanCapacity(22);
                    // Uses the same subtract-and-OR comparison as the start-tag test, shifted by
                    // two characters for the leading pair of the closing tag.
                    if (((long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) - 0x002F003CU)
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 2) * 2)) - 0x0052004F00480053L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 6) * 2)) - 0x0041004E002D0054L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 10) * 2)) - 0x0046002D0045004DL
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 14) * 2)) - 0x004D004700410052L
                        | (long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 18) * 2)) - 0x004E0045U)
                        | (long)(uint)(*(ushort*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 20) * 2)) - 'T')) != 0L)
                    {
                        // A child whose end tag does not match is reported through the scanner
                        // under the child's name.
                        s.AbortWithCantRead("SHORT-NAME-FRAGMENT");
                    }
                    // Skips the 21 matched characters; the next character must be '>' or the
                    // missing-bracket abort is called.
                    s.m_iCh += 21;
                    if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '>')
                    {
                        s.m_iCh += 1;
                    }
                    else
                    {
                        s.AbortWithMissingCloseAngleBracket();
                    }
                }
            }
            if (retval.m_SHORT_NAME_FRAGMENT != null)
            {
                // Drops spare list capacity once the child count is final.
                retval.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            // Pops the nesting entry pushed before the loop. Skipping whitespace leaves m_iCh at
            // the token that stopped the loop, for a caller that checks the end tag.
            s.m_iNesting -= 1;
            s.SkipWhitespace();
        }
        else
        {
            // Without content there is no nesting change, and only trailing whitespace is skipped.
            s.SkipWhitespace();
        }
        return retval;
    }
}
/// <summary>
/// Reference element with an enum DEST attribute that reading requires. It also carries the
/// inherited optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and its text goes in
/// Value.
/// </summary>
public class DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF : ARRefBase
{
    /// <summary>
    /// Reading rejects a start tag that has no DEST with MISSING_ATTRIBUTE.
    /// </summary>
    protected DIAGNOSTIC_SESSION__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text; it stays null when the element is read without content, and writing a null
    /// value gives an empty element body.
    /// </summary>
    protected string? m_Value;
    public DIAGNOSTIC_SESSION__SUBTYPES_ENUM DEST
    {
        get
        {
            return this.m_DEST;
        }
        set
        {
            this.m_DEST = value;
        }
    }
    public string? Value
    {
        get
        {
            return this.m_Value;
        }
        set
        {
            this.m_Value = value;
        }
    }
    /// <summary>
    /// Overrides the base writer; ToXmlAsFirst writes the element and CRLF follows the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        ToXmlAsFirst(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
    }
    internal void ToXmlAsFirst(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The capacity estimate sums fixed allowances and adds eight slots per character of each
        // non-null string attribute. With tag DIAGNOSTIC-SESSION-REF (22 characters) and every
        // string attribute null, it comes to 5 + 22 + 8 + 18 + 5 + 5 + 8 + 19 + 9 + 73 + 12 = 184.
        int iCapSize = 5 + sTag.Length + 8 + 18 + 5 + (this.m_S is not null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T is not null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE is not null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE is not null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX is not null ? this.m_INDEX.Length * 8 : 0) + 73 + 12;
        sbXml.EnsureWriteCapacity((uint)iCapSize);
        sbXml.Write('<');
        sbXml.Write(sTag);
        // xsi:type is added only when the caller's type name differs from this class's own; the
        // container passes exactly that name, so its children carry no xsi:type.
        if (sType != "DIAGNOSTIC-ACCESS-PERMISSIONDIAGNOSTIC-SESSION-REFSDIAGNOSTIC-SESSION-REF")
        {
            sbXml.Write(" xsi:type=\"DIAGNOSTIC-ACCESS-PERMISSIONDIAGNOSTIC-SESSION-REFSDIAGNOSTIC-SESSION-REF\"");
        }
        sbXml.Write(" DEST=\"");
        // DEST is always written. Its text comes from the serialize store only when the enum's
        // integer value is below 1; otherwise the quotes are written with nothing between them.
        if ((int)this.m_DEST < 1)
        {
            sbXml.WriteEnum(SerializeStr.DIAGNOSTIC_SESSION__SUBTYPESSerializeStr_Store[(int)this.m_DEST]);
        }
        sbXml.Write('"');
        // Optional attributes are written in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX;
        // each is escaped by WriteStringToXml and left out entirely when null.
        if (this.m_S is not null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteStringToXml(this.m_S);
            sbXml.Write('"');
        }
        if (this.m_T is not null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteStringToXml(this.m_T);
            sbXml.Write('"');
        }
        if (this.m_BASE is not null)
        {
            sbXml.Write(" BASE=\"");
            sbXml.WriteStringToXml(this.m_BASE);
            sbXml.Write('"');
        }
        if (this.m_BLUEPRINT_VALUE is not null)
        {
            sbXml.Write(" BLUEPRINT-VALUE=\"");
            sbXml.WriteStringToXml(this.m_BLUEPRINT_VALUE);
            sbXml.Write('"');
        }
        if (this.m_INDEX is not null)
        {
            sbXml.Write(" INDEX=\"");
            sbXml.WriteStringToXml(this.m_INDEX);
            sbXml.Write('"');
        }
        sbXml.Write('>');
        // Text content is escaped the same way; a null value leaves the body empty before the end
        // tag.
        if (this.m_Value is not null)
        {
            sbXml.WriteStringToXml(this.m_Value);
        }
        sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Read element DIAGNOSTIC-ACCESS-PERMISSION.DIAGNOSTIC-SESSION-REFS.DIAGNOSTIC-SESSION-REF from XML.
    /// </summary>
    /// <param name="sXml">XML element text to parse.</param>
    /// <returns>The resulting object.</returns>
    /// <exception cref="XmlScanException">Scan error</exception>
    public static DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF FromXml(string sXml)
    {
        // Parses a standalone element with a scanner that the using block disposes; the end-tag
        // flag is discarded.
        using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-SESSION-REF", false))
        {
            return FromXmlAsFirst(s, out _);
        }
    }
    /// <summary>
    /// Expects m_iCh just after the element name. It loops over attributes until it reaches '&gt;'
    /// or '/&gt;', then reads the text content. The _has_ flags reject a repeated attribute and let
    /// DEST be enforced after the loop.
    /// </summary>
    internal static unsafe DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF FromXmlAsFirst(XmlScanner s, out bool bScanEndTag)
    {
        global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF retval = new global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF();
        bool _has_DEST = false;
        bool _has_S = false;
        bool _has_T = false;
        bool _has_BASE = false;
        bool _has_BLUEPRINT_VALUE = false;
        bool _has_INDEX = false;
        for (; ; )
        {
            s.SkipWhitespace();
            // 16 characters cover the longest test, BLUEPRINT-VALUE followed by '=', which is read
            // as four 64-bit chunks.
            s.EnsureScanCapacity(16);
            // Records which attribute name each test is trying; it is reset to null once the loop
            // ends.
            s.m_PtrLastTag = "DEST";
            // Each multi-letter test checks one character first, then compares the whole name and
            // its '=' at once. A name with whitespace before '=' fails every test and falls
            // through to ReadUnknownAttribute.
            if (*(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) == 'E'
                && (*(long*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) - 0x0054005300450044L
                    | (long)(uint)(*(ushort*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 4) * 2)) - '=')) == 0L)
            {
                // Skips the four letters and '=', leaving the quoted value for ScanEnum.
                s.m_iCh += 5;
                if (_has_DEST)
                {
                    // A second occurrence throws ATTRIBUTE_IS_ALREADY_OBTAINED; the same guard
                    // applies to each attribute below.
                    throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_OBTAINED, "DEST", s.m_ErrorContext);
                }
                // ScanEnum matches the quoted text against the same store used when writing, and
                // the index it returns is cast to the enum.
                retval.m_DEST = (global::ValreRex.ASLL.DIAGNOSTIC_SESSION__SUBTYPES_ENUM)s.ScanEnum(SerializeStr.DIAGNOSTIC_SESSION__SUBTYPESSerializeStr_Store);
                _has_DEST = true;
            }
            else
            {
                s.m_PtrLastTag = "S";
                // A single-letter name is compared as one 32-bit read covering the letter and '=',
                // so a longer name starting with S does not match here.
                if (*(uint*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == 0x003D0053U)
                {
                    s.m_iCh += 2;
                    if (_has_S)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_OBTAINED, "S", s.m_ErrorContext);
                    }
                    // ScanString reads the quoted value; T, BASE, BLUEPRINT-VALUE and INDEX are
                    // read the same way.
                    retval.m_S = s.ScanString();
                    _has_S = true;
                }
                else
                {
                    s.m_PtrLastTag = "T";
                    if (*(uint*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == 0x003D0054U)
                    {
                        s.m_iCh += 2;
                        if (_has_T)
                        {
                            throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_OBTAINED, "T", s.m_ErrorContext);
                        }
                        retval.m_T = s.ScanString();
                        _has_T = true;
                    }
                    else
                    {
                        s.m_PtrLastTag = "BASE";
                        if (*(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) == 'A'
                            && (*(long*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) - 0x0045005300410042L
                                | (long)(uint)(*(ushort*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 4) * 2)) - '=')) == 0L)
                        {
                            s.m_iCh += 5;
                            if (_has_BASE)
                            {
                                throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_OBTAINED, "BASE", s.m_ErrorContext);
                            }
                            retval.m_BASE = s.ScanString();
                            _has_BASE = true;
                        }
                        else
                        {
                            s.m_PtrLastTag = "BLUEPRINT-VALUE";
                            if (*(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) == 'L'
                                && (*(long*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) - 0x00450055004C0042L
                                    | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 4) * 2)) - 0x004E004900520050L
                                    | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 8) * 2)) - 0x00410056002D0054L
                                    | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 12) * 2)) - 0x003D00450055004CL) == 0L)
                            {
                                // Skips the 15 name characters and '='.
                                s.m_iCh += 16;
                                if (_has_BLUEPRINT_VALUE)
                                {
                                    throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_OBTAINED, "BLUEPRINT-VALUE", s.m_ErrorContext);
                                }
                                retval.m_BLUEPRINT_VALUE = s.ScanString();
                                _has_BLUEPRINT_VALUE = true;
                            }
                            else
                            {
                                s.m_PtrLastTag = "INDEX";
                                if (*(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) == 'N'
                                    && (*(long*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) - 0x00450044004E0049L
                                        | (long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 4) * 2)) - 0x003D0058U)) == 0L)
                                {
                                    // Skips the five letters and '=', which were matched as one
                                    // 64-bit read and one 32-bit read.
                                    s.m_iCh += 6;
                                    if (_has_INDEX)
                                    {
                                        throw new XmlScanException(Error.ATTRIBUTE_IS_ALREADY_OBTAINED, "INDEX", s.m_ErrorContext);
                                    }
                                    retval.m_INDEX = s.ScanString();
                                    _has_INDEX = true;
                                }
                                else
                                {
                                    // '>' or '/>' ends the attribute list without being consumed;
                                    // any other text goes to ReadUnknownAttribute, and the loop
                                    // tries again.
                                    if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '>' || *(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '/' && *(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) == '>')
                                    {
                                        break;
                                    }
                                    s.ReadUnknownAttribute();
                                }
                            }
                        }
                    }
                }
            }
        }
        s.m_PtrLastTag = null;
        // DEST is checked only after all attributes are read, so its position among them does not
        // matter.
        if (!_has_DEST)
        {
            throw new XmlScanException(Error.MISSING_ATTRIBUTE, "DIAGNOSTIC-ACCESS-PERMISSIONDIAGNOSTIC-SESSION-REFSDIAGNOSTIC-SESSION-REF", s.m_ErrorContext);
        }
        bScanEndTag = true;
        // '>' means content follows; otherwise ScanXElementEnd decides, and a false result leaves
        // Value null.
        if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '>')
        {
            s.m_iCh += 1;
        }
        else
        {
            bScanEndTag = s.ScanXElementEnd();
        }
        if (bScanEndTag)
        {
            // Value joins two scans: the unescaped run up to the first '<' and what
            // ScanUntilCloseElementAndScanText returns. A null first part concatenates as empty.
            string? sTag = s.ScanUnescapedStringUntilOpenAngleBracket();
            retval.m_Value = sTag + s.ScanUntilCloseElementAndScanText();
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return retval;
    }
}
public partial class DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS
{
    /// <summary>
    /// Null until a reader finds a matching child or a caller assigns a list; writing skips null
    /// entries and treats null like empty.
    /// </summary>
    protected List<DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF>? m_DIAGNOSTIC_SESSION_REF;
    public List<DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF>? DIAGNOSTIC_SESSION_REF
    {
        get
        {
            return this.m_DIAGNOSTIC_SESSION_REF;
        }
        set
        {
            this.m_DIAGNOSTIC_SESSION_REF = value;
        }
    }
    /// <summary>
    /// ToXmlAsFirst writes the element, and CRLF follows its end tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlAsFirst(sbXml, sTag);
        sbXml.Write('\r', '\n');
    }
    internal void ToXmlAsFirst(XmlStreamWriter sbXml, string sTag)
    {
        // Covers only the open tag: for DIAGNOSTIC-SESSION-REFS (23 characters) this requests 28.
        int iCapSize = 5 + sTag.Length;
        sbXml.EnsureWriteCapacity((uint)iCapSize);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write('>', '\r', '\n');
        if (this.m_DIAGNOSTIC_SESSION_REF is not null)
        {
            foreach (var _DIAGNOSTIC_SESSION_REF in this.m_DIAGNOSTIC_SESSION_REF)
            {
                // Passes the child class's own type name, so each child's writer adds no xsi:type
                // attribute.
                _DIAGNOSTIC_SESSION_REF?.ToXml(sbXml, "DIAGNOSTIC-SESSION-REF", "DIAGNOSTIC-ACCESS-PERMISSIONDIAGNOSTIC-SESSION-REFSDIAGNOSTIC-SESSION-REF");
            }
        }
        sbXml.WriteEndTag(sTag);
    }
    /// <summary>
    /// Read element DIAGNOSTIC-ACCESS-PERMISSION.DIAGNOSTIC-SESSION-REFS from XML.
    /// </summary>
    /// <param name="sXml">XML element text to parse.</param>
    /// <returns>The resulting object.</returns>
    /// <exception cref="XmlScanException">Scan error</exception>
    public static DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS FromXml(string sXml)
    {
        using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-SESSION-REFS", false))
        {
            return FromXmlAsFirst(s, out _);
        }
    }
    /// <summary>
    /// Works like the other container reader. It expects m_iCh just after the element name, and
    /// reports through bScanEndTag whether the caller must match an end tag.
    /// </summary>
    internal static unsafe DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS FromXmlAsFirst(XmlScanner s, out bool bScanEndTag)
    {
        global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS retval = new global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS();
        bScanEndTag = true;
        // A bare '>' is consumed; otherwise ScanUntilCloseAngleBracket decides, and false skips
        // the child loop and leaves the list null.
        if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '>')
        {
            s.m_iCh += 1;
        }
        else
        {
            bScanEndTag = s.ScanUntilCloseAngleBracket();
        }
        if (bScanEndTag)
        {
            s.m_iNesting += 1;
            // Pushes the child name for the loop; the decrement after the loop pops it.
            s.m_aszNesting[s.m_iNesting] = "DIAGNOSTIC-SESSION-REF";
            for (; ; )
            {
                s.SkipWhitespace();
                // Reserves 24 characters: offsets 0 through 22 are compared, and IsXElementASCII
                // is given offset 23.
                s.EnsureScanCapacity(24);
                // The subtract-and-OR comparison is zero only when every chunk matches; anything
                // else, including this container's own end tag, ends the loop without consuming
                // input.
                if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) != '<' || *(char*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) != 'D'
                    || (*(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 1) * 2)) - 0x0047004100490044L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 5) * 2)) - 0x00540053004F004EL
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 9) * 2)) - 0x0053002D00430049L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 13) * 2)) - 0x0049005300530045L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 17) * 2)) - 0x0052002D004E004FL
                        | (long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 21) * 2)) - 0x00460045U)) != 0L
                    || !s.IsXElementASCII(23U))
                {
                    break;
                }
                // Moves past the 23 matched characters so the child reader starts after the name.
                s.m_iCh += 23;
                if (retval.m_DIAGNOSTIC_SESSION_REF == null)
                {
                    retval.m_DIAGNOSTIC_SESSION_REF = new List<DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF>();
                }
                bool bScanEndTag_1;
                // The child reader parses DEST, the other attributes and the text, and reports
                // whether this loop must match its end tag.
                retval.m_DIAGNOSTIC_SESSION_REF.Add(global::ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFSDIAGNOSTIC_SESSION_REF.FromXmlAsFirst(s, out bScanEndTag_1));
                if (bScanEndTag_1)
                {
                    // The end tag is 24 compared characters followed by '>', hence 25 reserved.
                    s.EnsureScanCapacity(25);
                    if (((long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) - 0x002F003CU)
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 2) * 2)) - 0x0047004100490044L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 6) * 2)) - 0x00540053004F004EL
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 10) * 2)) - 0x0053002D00430049L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 14) * 2)) - 0x0049005300530045L
                        | *(long*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 18) * 2)) - 0x0052002D004E004FL
                        | (long)(*(uint*)((nint)s.m_PtrFirstCh + (nint)((s.m_iCh + 22) * 2)) - 0x00460045U)) != 0L)
                    {
                        // A mismatched child end tag is reported through the scanner under the
                        // child's name.
                        s.AbortWithCantRead("DIAGNOSTIC-SESSION-REF");
                    }
                    // Skips the 24 matched characters; the next character must be '>'.
                    s.m_iCh += 24;
                    if (*(char*)((nint)s.m_PtrFirstCh + (nint)(s.m_iCh * 2)) == '>')
                    {
                        s.m_iCh += 1;
                    }
                    else
                    {
                        s.AbortWithMissingCloseAngleBracket();
                    }
                }
            }
            if (retval.m_DIAGNOSTIC_SESSION_REF != null)
            {
                // Drops spare list capacity once all children are added.
                retval.m_DIAGNOSTIC_SESSION_REF.TrimExcess();
            }
            // Pops the nesting entry and skips whitespace so the caller sees the token that
            // stopped the loop.
            s.m_iNesting -= 1;
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return retval;
    }
}
