/*
 * Three wrapper types each hold one list of child elements and convert it to and from XML text.
 * Writing emits an opening tag, each non-null child through the child's own ToXml, and a closing
 * tag. FromXml builds a scanner over a string and passes it to a static parse method. That method
 * reads children while the next markup matches the child's start tag, then restores the scanner
 * depth. The parse methods also take a scanner already positioned just past the element name, so a
 * parent parser can call them directly.
 */
using ValreRex.Xml.Dialects.File_PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml;

namespace ValreRex.ASLL
{
/// <summary>
/// AUTOSAR  Class SHORT-NAME-FRAGMENT  SHORT-NAME-FRAGMENTS
/// </summary>
public partial class PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Stays null until the first child is parsed. A null list and an empty list both write as an
    /// empty element, and reading that element back gives null.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

    /// <summary>
    /// generate xml representation of this instance
    /// </summary>
    /// <param name="sTag">name of xml element</param>
    /// <param name="sbXml">xml representation of this instance appended to sbXml</param>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // Called before any writing. jst then emits the element, and the CR LF here ends the line
        // after its closing tag.
        ReadOnlyMemory.oop.Ini();
        jst(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void jst(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {

        // '<', the tag, '>' and CR LF take 4 + sTag.Length characters, so this size covers them
        // with one to spare. For "SHORT-NAME-FRAGMENTS" (20 characters) the request is 25.
        var nLength = 5 + sTag.Length;
        sbXml.Allocate((uint)nLength);

        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (this.m_SHORT_NAME_FRAGMENT != null)
        {
            foreach (var oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
            {
                // Null entries are skipped, so fewer children can be written than the list's
                // Count.
                if (oSHORT_NAME_FRAGMENT != null)
                {
                    oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }
        // The closing tag follows all children, or directly follows the opening line when the list
        // is null or empty.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// generate instance from xml string
    /// </summary>
    /// <param name="sXml">xml string</param>
    /// <returns>new instance of this object</returns>
    public static PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        ReadOnlyMemory.oop.Ini();
        // The scanner receives the expected root name and is disposed when parsing returns. The
        // end-tag flag is discarded because no enclosing element remains to be closed.
        using (var oXmlScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
            return jsu(oXmlScanner, out _);
        }
    }

    /// <summary>
    /// Expects nPos on the character right after the element name inside its start tag. Returns a
    /// new instance even when no child is found, and reports through bScanEndTag whether child
    /// content was scanned.
    /// </summary>
    internal unsafe static PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS jsu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS = new PR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // A '>' here ends the start tag at once. Anything else goes through ScanEndTag, and its
        // result decides whether children are read.
        if (*(ushort*)(s.ptrXml + s.nPos) == (ushort)'>')
        {
            s.nPos++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }
        if (bScanEndTag)
        {
            // Depth and the children's tag slot are pushed here and popped after the loop. Each
            // break from the loop falls through to the decrement, which keeps the pair balanced.
            s.nDepth++;
            s.aTags[s.nDepth] = "SHORT-NAME-FRAGMENT";

            while (true)
            {

                s.TrimLeft();
                // Requested before the unaligned pointer reads below, which touch positions 0
                // through 19 before CanElement is called with 20.
                s.Allocate(21);
                // The first two tests reject quickly on '<' and the first letter. Then 64-, 32-
                // and 16-bit words from position 1 to 19 are XORed with fixed constants and ORed
                // together, so the result is zero only when every word matches. Any mismatch ends
                // the loop, for example '/' at position 1 of a closing tag.
                if (*(ushort*)(s.ptrXml + s.nPos) != '<' || *(ushort*)(s.ptrXml + s.nPos + 1) != 'S' ||
                    ((*(long*)(s.ptrXml + s.nPos + 1) ^ 23081287397408851L) | (*(long*)(s.ptrXml + s.nPos + 5) ^ 18296208496590932L) | (*(long*)(s.ptrXml + s.nPos + 9) ^ 19703441647796301L) | (*(long*)(s.ptrXml + s.nPos + 13) ^ 21673878153658450L) | (*(uint*)(s.ptrXml + s.nPos + 17) ^ 5111877U) | (*(ushort*)(s.ptrXml + s.nPos + 19) ^ 84)) != 0) break;
                // A matching name is consumed only if CanElement accepts position 20. Otherwise
                // the loop stops with nPos still on '<'.
                if (!s.CanElement(20)) break;
                // Moves past '<' and the 19 compared name characters, leaving nPos where aef
                // expects it.
                s.nPos += 20;
                if (oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                {
                    oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                }
                // aef parses one child and reports whether its separate closing tag still has to
                // be consumed here.
                oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bElementEndTag));
                if (bElementEndTag)
                {
                    // The closing-tag comparison covers positions 0 to 20, and '>' is expected at
                    // 21, hence 22.
                    s.Allocate(22);
                    // The same XOR/OR comparison is shifted by two positions, and positions 0 and
                    // 1 are checked against their own constant. On a mismatch ErrorRecoveryTag is
                    // called, but nPos still advances by the fixed 21 below.
                    if ((((*(uint*)(s.ptrXml + s.nPos + 0)) ^ 3080252U) | (*(long*)(s.ptrXml + s.nPos + 2) ^ 23081287397408851L) | (*(long*)(s.ptrXml + s.nPos + 6) ^ 18296208496590932L) | (*(long*)(s.ptrXml + s.nPos + 10) ^ 19703441647796301L) | (*(long*)(s.ptrXml + s.nPos + 14) ^ 21673878153658450L) | (*(uint*)(s.ptrXml + s.nPos + 18) ^ 5111877U) | (*(ushort*)(s.ptrXml + s.nPos + 20) ^ 84)) != 0)
                    { s.ErrorRecoveryTag("SHORT-NAME-FRAGMENT"); }
                    s.nPos += 21;
                    // '>' completes the closing tag; any other character here, including
                    // whitespace, is passed to ErrorRecoveryTagEnd.
                    if (*(ushort*)(s.ptrXml + s.nPos) == (ushort)'>')
                    {
                        s.nPos++;
                    }
                    else
                    {
                        s.ErrorRecoveryTagEnd();
                    }
                }
            }
            if (oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
            {
                // Shrinks capacity to Count once every child is added. This is skipped when no
                // child was found, so the list stays null.
                oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
            }
            s.nDepth--;
            // Skips whitespace after the children so the caller's next tag check starts on markup.
            s.TrimLeft();
        }
        else
        {
            // No child content was scanned, so depth is untouched and only whitespace is skipped.
            s.TrimLeft();
        }
        return oPR_PORT_PROTOTYPESHORT_NAME_FRAGMENTS;
    }


}

/// <summary>
/// AUTOSAR  Class CLIENT-SERVER-ANNOTATION  CLIENT-SERVER-ANNOTATIONS
/// </summary>
public partial class PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS
{
    /// <summary>
    /// Same rule as the fragment list: null until the first child is parsed, and an empty list
    /// round-trips to null.
    /// </summary>
    protected List<CLIENT_SERVER_ANNOTATION> m_CLIENT_SERVER_ANNOTATION;

    public List<CLIENT_SERVER_ANNOTATION> CLIENT_SERVER_ANNOTATION { get { return m_CLIENT_SERVER_ANNOTATION; } set { m_CLIENT_SERVER_ANNOTATION = value; } }

    /// <summary>
    /// generate xml representation of this instance
    /// </summary>
    /// <param name="sTag">name of xml element</param>
    /// <param name="sbXml">xml representation of this instance appended to sbXml</param>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        // Same order as the fragment wrapper: the call first, then jsv writes the element, then
        // one CR LF.
        ReadOnlyMemory.oop.Ini();
        jsv(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void jsv(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {

        // For sTag "CLIENT-SERVER-ANNOTATIONS" (25 characters) this requests 30, covering '<', the
        // tag, '>' and CR LF (29).
        var nLength = 5 + sTag.Length;
        sbXml.Allocate((uint)nLength);

        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (this.m_CLIENT_SERVER_ANNOTATION != null)
        {
            foreach (var oCLIENT_SERVER_ANNOTATION in this.m_CLIENT_SERVER_ANNOTATION)
            {
                // Null entries are silently skipped.
                if (oCLIENT_SERVER_ANNOTATION != null)
                {
                    oCLIENT_SERVER_ANNOTATION.ToXml(sbXml, "CLIENT-SERVER-ANNOTATION", "CLIENT-SERVER-ANNOTATION");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// generate instance from xml string
    /// </summary>
    /// <param name="sXml">xml string</param>
    /// <returns>new instance of this object</returns>
    public static PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS FromXml(string sXml)
    {
        ReadOnlyMemory.oop.Ini();
        using (var oXmlScanner = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-ANNOTATIONS", false))
        {
            // jsw does all the parsing; the scanner is disposed afterwards either way.
            return jsw(oXmlScanner, out _);
        }
    }

    internal unsafe static PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS jsw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS = new PR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS();
        bScanEndTag = true;
        if (*(ushort*)(s.ptrXml + s.nPos) == (ushort)'>')
        {
            s.nPos++;
        }
        else
        {
            // A false result means no children are read, and the returned object keeps a null
            // list.
            bScanEndTag = s.ScanEndTag();
        }
        if (bScanEndTag)
        {
            s.nDepth++;
            s.aTags[s.nDepth] = "CLIENT-SERVER-ANNOTATION";

            while (true)
            {

                s.TrimLeft();
                // The comparison reads positions 0 to 24 as a quick first-character test plus six
                // 64-bit words starting at position 1. CanElement is then called with 25, so 26
                // positions are requested.
                s.Allocate(26);
                if (*(ushort*)(s.ptrXml + s.nPos) != '<' || *(ushort*)(s.ptrXml + s.nPos + 1) != 'C' ||
                    ((*(long*)(s.ptrXml + s.nPos + 1) ^ 19422086930628675L) | (*(long*)(s.ptrXml + s.nPos + 5) ^ 23362616346017870L) | (*(long*)(s.ptrXml + s.nPos + 9) ^ 19422142765596741L) | (*(long*)(s.ptrXml + s.nPos + 13) ^ 21955327359254610L) | (*(long*)(s.ptrXml + s.nPos + 17) ^ 18296234268622926L) | (*(long*)(s.ptrXml + s.nPos + 21) ^ 21955387490631764L)) != 0) break;
                if (!s.CanElement(25)) break;
                // Skips '<' and the 24 compared name characters before cbo reads the child.
                s.nPos += 25;
                if (oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.m_CLIENT_SERVER_ANNOTATION == null)
                {
                    oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.m_CLIENT_SERVER_ANNOTATION = new List<CLIENT_SERVER_ANNOTATION>();
                }
                // cbo parses the child; its flag says whether the closing tag must be matched
                // here.
                oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.m_CLIENT_SERVER_ANNOTATION.Add(global::ValreRex.ASLL.CLIENT_SERVER_ANNOTATION.cbo(s, out bool bElementEndTag));
                if (bElementEndTag)
                {
                    // The closing tag spans positions 0 to 25 with '>' expected at 26, so 27
                    // positions are requested and nPos advances by 26.
                    s.Allocate(27);
                    // Zero only when every word matches. A mismatch triggers ErrorRecoveryTag, and
                    // the fixed advance below still happens.
                    if ((((*(uint*)(s.ptrXml + s.nPos + 0)) ^ 3080252U) | (*(long*)(s.ptrXml + s.nPos + 2) ^ 19422086930628675L) | (*(long*)(s.ptrXml + s.nPos + 6) ^ 23362616346017870L) | (*(long*)(s.ptrXml + s.nPos + 10) ^ 19422142765596741L) | (*(long*)(s.ptrXml + s.nPos + 14) ^ 21955327359254610L) | (*(long*)(s.ptrXml + s.nPos + 18) ^ 18296234268622926L) | (*(long*)(s.ptrXml + s.nPos + 22) ^ 21955387490631764L)) != 0)
                    { s.ErrorRecoveryTag("CLIENT-SERVER-ANNOTATION"); }
                    s.nPos += 26;
                    if (*(ushort*)(s.ptrXml + s.nPos) == (ushort)'>')
                    {
                        s.nPos++;
                    }
                    else
                    {
                        s.ErrorRecoveryTagEnd();
                    }
                }
            }
            if (oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.m_CLIENT_SERVER_ANNOTATION != null)
            {
                // Runs only when at least one child was added.
                oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS.m_CLIENT_SERVER_ANNOTATION.TrimExcess();
            }
            // Pops the depth pushed before the loop, so the caller's tag slot is current again.
            s.nDepth--;
            s.TrimLeft();
        }
        else
        {
            s.TrimLeft();
        }
        return oPR_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS;
    }


}

/// <summary>
/// AUTOSAR  Class IO-HW-ABSTRACTION-SERVER-ANNOTATION  IO-HW-ABSTRACTION-SERVER-ANNOTATIONS
/// </summary>
public partial class PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS
{
    /// <summary>
    /// Null until the first child is parsed, so callers must handle a null list after reading an
    /// element with no children.
    /// </summary>
    protected List<IO_HW_ABSTRACTION_SERVER_ANNOTATION> m_IO_HW_ABSTRACTION_SERVER_ANNOTATION;

    public List<IO_HW_ABSTRACTION_SERVER_ANNOTATION> IO_HW_ABSTRACTION_SERVER_ANNOTATION { get { return m_IO_HW_ABSTRACTION_SERVER_ANNOTATION; } set { m_IO_HW_ABSTRACTION_SERVER_ANNOTATION = value; } }

    /// <summary>
    /// generate xml representation of this instance
    /// </summary>
    /// <param name="sTag">name of xml element</param>
    /// <param name="sbXml">xml representation of this instance appended to sbXml</param>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        ReadOnlyMemory.oop.Ini();
        jsx(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    internal void jsx(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {

        // For sTag "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS" (36 characters) this requests 41 against
        // the 40 actually written.
        var nLength = 5 + sTag.Length;
        sbXml.Allocate((uint)nLength);

        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (this.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION != null)
        {
            foreach (var oIO_HW_ABSTRACTION_SERVER_ANNOTATION in this.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION)
            {
                if (oIO_HW_ABSTRACTION_SERVER_ANNOTATION != null)
                {
                    // Each non-null child writes itself under the fixed child tag name.
                    oIO_HW_ABSTRACTION_SERVER_ANNOTATION.ToXml(sbXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATION", "IO-HW-ABSTRACTION-SERVER-ANNOTATION");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// generate instance from xml string
    /// </summary>
    /// <param name="sXml">xml string</param>
    /// <returns>new instance of this object</returns>
    public static PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS FromXml(string sXml)
    {
        ReadOnlyMemory.oop.Ini();
        using (var oXmlScanner = new global::Native.XmlStreamScanner(sXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", false))
        {
            // The end-tag flag from jsy is discarded at the top level.
            return jsy(oXmlScanner, out _);
        }
    }

    internal unsafe static PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS jsy(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        var oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS = new PR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS();
        bScanEndTag = true;
        // Only a '>' directly after the name skips ScanEndTag.
        if (*(ushort*)(s.ptrXml + s.nPos) == (ushort)'>')
        {
            s.nPos++;
        }
        else
        {
            bScanEndTag = s.ScanEndTag();
        }
        if (bScanEndTag)
        {
            s.nDepth++;
            s.aTags[s.nDepth] = "IO-HW-ABSTRACTION-SERVER-ANNOTATION";

            while (true)
            {

                s.TrimLeft();
                // Positions 0 to 35 are compared below and CanElement is called with 36, so 37 are
                // requested.
                s.Allocate(37);
                // Eight 64-bit words cover positions 1 to 32, then a 32-bit word covers 33 and 34
                // and a 16-bit value covers 35. The OR of all XOR results is zero only on a full
                // match, and any difference ends the loop without consuming input.
                if (*(ushort*)(s.ptrXml + s.nPos) != '<' || *(ushort*)(s.ptrXml + s.nPos + 1) != 'I' ||
                    ((*(long*)(s.ptrXml + s.nPos + 1) ^ 20266391601872969L) | (*(long*)(s.ptrXml + s.nPos + 5) ^ 18577627638726743L) | (*(long*)(s.ptrXml + s.nPos + 9) ^ 18296225679016019L) | (*(long*)(s.ptrXml + s.nPos + 13) ^ 22236836698259523L) | (*(long*)(s.ptrXml + s.nPos + 17) ^ 19422129878270030L) | (*(long*)(s.ptrXml + s.nPos + 21) ^ 23081244448653394L) | (*(long*)(s.ptrXml + s.nPos + 25) ^ 21955383195140141L) | (*(long*)(s.ptrXml + s.nPos + 29) ^ 23644177222074447L) | (*(uint*)(s.ptrXml + s.nPos + 33) ^ 5177417U) | (*(ushort*)(s.ptrXml + s.nPos + 35) ^ 78)) != 0) break;
                if (!s.CanElement(36)) break;
                // Skips '<' and the 35 compared name characters.
                s.nPos += 36;
                if (oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION == null)
                {
                    oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION = new List<IO_HW_ABSTRACTION_SERVER_ANNOTATION>();
                }
                // htl parses one child; a true flag means its closing tag is consumed below.
                oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION.Add(global::ValreRex.ASLL.IO_HW_ABSTRACTION_SERVER_ANNOTATION.htl(s, out bool bElementEndTag));
                if (bElementEndTag)
                {
                    // The closing tag occupies positions 0 to 36 with '>' at 37, so 38 are
                    // requested and nPos advances by 37.
                    s.Allocate(38);
                    // The first two positions are checked against a 32-bit constant, then the same
                    // words as the start-tag check follow, shifted by two. A nonzero result goes
                    // to ErrorRecoveryTag before the fixed advance.
                    if ((((*(uint*)(s.ptrXml + s.nPos + 0)) ^ 3080252U) | (*(long*)(s.ptrXml + s.nPos + 2) ^ 20266391601872969L) | (*(long*)(s.ptrXml + s.nPos + 6) ^ 18577627638726743L) | (*(long*)(s.ptrXml + s.nPos + 10) ^ 18296225679016019L) | (*(long*)(s.ptrXml + s.nPos + 14) ^ 22236836698259523L) | (*(long*)(s.ptrXml + s.nPos + 18) ^ 19422129878270030L) | (*(long*)(s.ptrXml + s.nPos + 22) ^ 23081244448653394L) | (*(long*)(s.ptrXml + s.nPos + 26) ^ 21955383195140141L) | (*(long*)(s.ptrXml + s.nPos + 30) ^ 23644177222074447L) | (*(uint*)(s.ptrXml + s.nPos + 34) ^ 5177417U) | (*(ushort*)(s.ptrXml + s.nPos + 36) ^ 78)) != 0)
                    { s.ErrorRecoveryTag("IO-HW-ABSTRACTION-SERVER-ANNOTATION"); }
                    s.nPos += 37;
                    if (*(ushort*)(s.ptrXml + s.nPos) == (ushort)'>')
                    {
                        s.nPos++;
                    }
                    else
                    {
                        // Reached when the character after the closing name is not '>'.
                        s.ErrorRecoveryTagEnd();
                    }
                }
            }
            if (oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION != null)
            {
                // Capacity is trimmed only after the loop, since more children may still be added
                // inside it.
                oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION.TrimExcess();
            }
            // Balances the increment before the loop so the scanner's depth matches the caller's
            // level.
            s.nDepth--;
            s.TrimLeft();
        }
        else
        {
            // Depth was not raised on this path, so no decrement is needed.
            s.TrimLeft();
        }
        return oPR_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS;
    }


}
}
