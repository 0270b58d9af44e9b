/*
 * Converts two containers to and from XML text. The first holds a list of SHORT_NAME_FRAGMENT
 * children, and the second holds a list of entries, each one of three blueprint-mapping types.
 * Writing emits a start tag, then each non-null child through the child's own ToXml, then the end
 * tag. Reading advances a shared scanner's read position, tag-name stack and keyword state in
 * place. Each child start tag is matched by comparing raw UTF-16 characters, the child's FromXml
 * parses its body, and the parent consumes the child's closing tag when the child reports one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL;

using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

/// <summary>
/// Container for repeated SHORT-NAME-FRAGMENT elements; the list is its only state and stays null
/// rather than empty when no child was read.
/// </summary>
public class BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS
{
    /// <summary>
    /// Null means no children, so the writer emits only the enclosing start and end tags.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

    /// <summary>
    /// Hands out the list itself, so changes the caller makes to it are what ToXml later writes.
    /// </summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return m_SHORT_NAME_FRAGMENT; }
        set { m_SHORT_NAME_FRAGMENT = value; }
    }

    #region toxml
    /// <summary>
    /// Writes the whole element and adds a CR LF after it; ToXmlHelper leaves out that trailing
    /// line break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlHelper(sbXml, sTag);
        sbXml.Add('\r', '\n');
        return;
    }

    internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
    {
        // Room requested before the start tag is written; for the tag SHORT-NAME-FRAGMENTS, with
        // 20 characters, this is 25.
        int iIndentLength = 5 + sTag.Length;

        sbXml.CheckCapacity((uint)(iIndentLength));
        sbXml.Add('<');
        sbXml.Add(sTag);
        sbXml.Add('>', '\r', '\n');
        //SHORT_NAME_FRAGMENT is a list
        if (m_SHORT_NAME_FRAGMENT != null)
        {
            // Children are written in list order, each under the same fixed tag name passed twice
            // to the child's writer.
            foreach (SHORT_NAME_FRAGMENT subobject in m_SHORT_NAME_FRAGMENT)
            {
                // Null entries are skipped and produce no element.
                if (subobject != null)
                { subobject.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT"); }
            };
        }
        sbXml.AddEndTag(sTag);
        return;
    }
    #endregion

    #region fromxml
    /// <summary>
    /// Parses a complete XML string whose root tag is SHORT-NAME-FRAGMENTS. The scanner is disposed
    /// whether parsing returns or throws, and the end-tag flag is discarded.
    /// </summary>
    public static BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
        using (XmlScanner xmlScanner = new XmlScanner(sXml, @"SHORT-NAME-FRAGMENTS", false))
        {
            return FromXml(xmlScanner, out bool _);
        }
    }

    /// <summary>
    /// Reads the element body from the scanner's current position, just past the tag name, and
    /// always returns a new object. bScanEndTag tells the caller whether it must still match and
    /// consume this element's closing tag.
    /// </summary>
    internal unsafe static BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(XmlScanner refXmlScanner, out bool bScanEndTag)
    {
        BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS refobject = new BLUEPRINT_MAPPING_SETSHORT_NAME_FRAGMENTS();

        bScanEndTag = true;
        // A '>' here is stepped over directly; any other character is passed to the scanner, whose
        // result decides whether a body is read at all.
        if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('>')))
        { ++(refXmlScanner.m_iReadPos); }
        else
        { bScanEndTag = refXmlScanner.NScanToEndAlsoWhenVerbatim(); }
        // When false, no children are parsed and the returned object keeps a null list.
        if (bScanEndTag)
        {
            // The child tag name is pushed once for the whole loop and popped after it, so the
            // stack depth is back to where it started on the normal path.
            refXmlScanner.m_iStackPos++;
            refXmlScanner.m_sStack[refXmlScanner.m_iStackPos] = "SHORT-NAME-FRAGMENT";
            // Each pass reads one child. The loop stops at the first position that does not start
            // with the child start tag, leaving the scanner there for the caller.
            for (; ; )
            {
                // Keyword state is cleared at the top of every pass so that one child's state does
                // not carry into the next match.
                refXmlScanner.ClearKeyword();
                refXmlScanner.CheckCapacity(21);
                // Reads the 19 characters after the '<' as packed 64-, 32- and 16-bit chunks and
                // XORs each with a constant of UTF-16 code units. The results are ORed together,
                // so a zero total means every character matched. The single-character test before
                // it rejects other tags cheaply. On a match, 20 characters are consumed and the
                // child's FromXml continues from there.
                if ((refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('<')))
                    && (refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 1] == ((UInt16)('S')))
                    && (((*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 1])) ^ 0x0052_004F_0048_0053ul)
                    | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 5])) ^ 0x0041_004E_002D_0054ul)
                    | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 9])) ^ 0x0046_002D_0045_004Dul)
                    | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 13])) ^ 0x004D_0047_0041_0052ul)
                    | (*((uint*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 17])) ^ 0x004E_0045u)
                    | (ulong)(*((UInt16*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 19])) ^ (UInt16)('T'))) == 0ul)
                    && refXmlScanner.CheckRemainAvailable(20))
                { refXmlScanner.m_iReadPos += 20; if (refobject.m_SHORT_NAME_FRAGMENT == null) { refobject.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }; refobject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(refXmlScanner, out bool bNowIgnoredResultScanToEnd));
                // The child reports whether its closing tag still follows; only then is that tag
                // checked here.
                if (bNowIgnoredResultScanToEnd)
                {
                    refXmlScanner.CheckCapacity(22);
                    // Uses the same XOR-and-OR comparison over 21 characters from the current
                    // position, with room for 22 requested beforehand.
                    if (((*((uint*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos])) ^ 0x002F_003Cu)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 2])) ^ 0x0052_004F_0048_0053ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6])) ^ 0x0041_004E_002D_0054ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 10])) ^ 0x0046_002D_0045_004Dul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 14])) ^ 0x004D_0047_0041_0052ul)
                        | (*((uint*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 18])) ^ 0x004E_0045u)
                        | (ulong)(*((UInt16*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 20])) ^ (UInt16)('T'))) != 0ul)
                    {
                        refXmlScanner.SyntaxErrorExceptionVerbatim(@"SHORT-NAME-FRAGMENT");
                    }
                    // Skips the 21 matched characters; a following '>' is consumed, otherwise the
                    // scanner's error handler is called.
                    refXmlScanner.m_iReadPos += 21;
                    if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('>')))
                    { ++(refXmlScanner.m_iReadPos); }
                    else
                    { refXmlScanner.HandleXmlErrorVerbatim(); }
                }
                }
                else
                {
                    // No further child start tag is at this position, so reading of children
                    // stops.
                    break;
                }
            };
            // Drops unused list capacity once the count is final; this is skipped when no child
            // was read.
            if (refobject.m_SHORT_NAME_FRAGMENT != null)
            { refobject.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
            // Pops the name pushed before the loop.
            refXmlScanner.m_iStackPos--;
            refXmlScanner.ClearKeyword();
        }
        else
        { refXmlScanner.ClearKeyword(); }
        return refobject;
    }
    #endregion
}
/// <summary>
/// Container for an ordered sequence of entries, each a BLUEPRINT_MAPPING,
/// PORT_INTERFACE_BLUEPRINT_MAPPING or PORT_PROTOTYPE_BLUEPRINT_MAPPING, stored under their common
/// base type.
/// </summary>
public class BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS
{
    /// <summary>
    /// Null when no entry was read; entries keep the order in which they appeared in the document.
    /// </summary>
    protected List<ARObjectBase> m_Choice = null;

    public List<ARObjectBase> Choice
    {
        get { return m_Choice; }
        set { m_Choice = value; }
    }

    #region toxml

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ToXmlHelper(sbXml, sTag);
        sbXml.Add('\r', '\n');
        return;
    }

    internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
    {
        // For BLUEPRINT-MAPS, with 14 characters, room for 19 is requested.
        int iIndentLength = 5 + sTag.Length;

        sbXml.CheckCapacity((uint)(iIndentLength));
        sbXml.Add('<');
        sbXml.Add(sTag);
        sbXml.Add('>', '\r', '\n');
        if (m_Choice != null)
        {
            // The tag written is chosen by each entry's runtime type. Entries of any other
            // ARObjectBase type, and null entries, fail all three tests and write nothing.
            foreach (ARObjectBase choiceEntity in m_Choice)
            {
                if (choiceEntity is BLUEPRINT_MAPPING choiceEntityAs0)
                {
                    choiceEntityAs0.ToXml(sbXml, @"BLUEPRINT-MAPPING", @"BLUEPRINT-MAPPING");
                }

                if (choiceEntity is PORT_INTERFACE_BLUEPRINT_MAPPING choiceEntityAs1)
                {
                    choiceEntityAs1.ToXml(sbXml, @"PORT-INTERFACE-BLUEPRINT-MAPPING", @"PORT-INTERFACE-BLUEPRINT-MAPPING");
                }

                if (choiceEntity is PORT_PROTOTYPE_BLUEPRINT_MAPPING choiceEntityAs2)
                {
                    choiceEntityAs2.ToXml(sbXml, @"PORT-PROTOTYPE-BLUEPRINT-MAPPING", @"PORT-PROTOTYPE-BLUEPRINT-MAPPING");
                }

            }
        }
        sbXml.AddEndTag(sTag);
        return;
    }
    #endregion

    #region fromxml
    /// <summary>
    /// Parses a complete XML string whose root tag is BLUEPRINT-MAPS, disposing the scanner
    /// afterwards and discarding the end-tag flag.
    /// </summary>
    public static BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS FromXml(String sXml)
    {
        using (XmlScanner xmlScanner = new XmlScanner(sXml, "BLUEPRINT-MAPS", false))
        {
            return FromXml(xmlScanner, out bool _);
        }
    }

    /// <summary>
    /// Reads the element body from the shared scanner. Each loop pass tries the three start tags in
    /// a fixed order, parses the first that matches into objectBlueprint, appends it to the list
    /// and resets it. The first pass in which nothing matches ends the loop.
    /// </summary>
    internal unsafe static BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS FromXml(XmlScanner refXmlScanner, out bool bScanEndTag)
    {
        BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS refobject = new BLUEPRINT_MAPPING_SETBLUEPRINT_MAPS();
        // Holds the entry found in the current pass; while it is non-null, the later alternatives
        // are not tried.
        ARObjectBase objectBlueprint = null;

        bScanEndTag = true;

        if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('>')))
        {
            ++(refXmlScanner.m_iReadPos);
        }
        else
        {
            bScanEndTag = refXmlScanner.NScanToEndAlsoWhenVerbatim();
        }
        // When false, the object is returned with a null Choice list.
        if (bScanEndTag)
        {
            for (; ; )
            {
                refXmlScanner.ClearKeyword();
                // first check for choice rules
                refXmlScanner.m_iStackPos++;
                // Each alternative pushes its own name on the scanner stack only for its own
                // attempt and pops it right afterwards, whether it matched or not.
                refXmlScanner.m_sStack[refXmlScanner.m_iStackPos] = "BLUEPRINT-MAPPING";
                refXmlScanner.CheckCapacity(19);
                // Uses the same packed XOR comparison over the 17 characters after '<', guarded by
                // a single-character test at offset 6. On success, 18 characters are consumed.
                if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('<')) &&
                    refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6] == ((UInt16)('R')) &&
                    ((*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 1])) ^ 0x0045_0055_004C_0042ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 5])) ^ 0x004E_0049_0052_0050ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 9])) ^ 0x0041_004D_002D_0054ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 13])) ^ 0x004E_0049_0050_0050ul)
                        | (ulong)(*((UInt16*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 17])) ^ (UInt16)('G'))) == 0ul &&
                    refXmlScanner.CheckRemainAvailable(18))
                {
                    refXmlScanner.m_iReadPos += 18;
                    if (objectBlueprint != null)
                    { throw new XmlScanException(Error.ChoiceAlreadySet, @"BLUEPRINT-MAPPING", refXmlScanner.m_sXml); }

                    // The child parser continues from just past the tag name and reports whether
                    // its closing tag must be matched here.
                    objectBlueprint = BLUEPRINT_MAPPING.FromXml(refXmlScanner, out bool bNowIgnoredresultScanToEnd);

                    if (bNowIgnoredresultScanToEnd)
                    {
                        refXmlScanner.CheckCapacity(20);
                        // Compares 19 characters from the current position; once they match, 19
                        // are skipped and a '>' is expected.
                        if (((*((uint*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos])) ^ 0x002F_003Cu)
                            | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 2])) ^ 0x0045_0055_004C_0042ul)
                            | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6])) ^ 0x004E_0049_0052_0050ul)
                            | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 10])) ^ 0x0041_004D_002D_0054ul)
                            | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 14])) ^ 0x004E_0049_0050_0050ul)
                            | (ulong)(*((UInt16*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 18])) ^ (UInt16)('G'))) != 0ul)
                        {
                            refXmlScanner.SyntaxErrorExceptionVerbatim(@"BLUEPRINT-MAPPING");
                        }
                        refXmlScanner.m_iReadPos += 19;
                        if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('>')))
                        { ++(refXmlScanner.m_iReadPos); }
                        else
                        { refXmlScanner.HandleXmlErrorVerbatim(); }
                    }
                }
                refXmlScanner.m_iStackPos--;
                // Tried only when the first alternative did not match in this pass.
                if (objectBlueprint == null)
                {
                    refXmlScanner.m_iStackPos++;
                    refXmlScanner.m_sStack[refXmlScanner.m_iStackPos] = "PORT-INTERFACE-BLUEPRINT-MAPPING";
                    refXmlScanner.CheckCapacity(34);
                    // Compares the 32 characters after '<' in eight 64-bit chunks; a match
                    // consumes 33 characters.
                    if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('<')) && refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6] == ((UInt16)('I')) &&
                        ((*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 1])) ^ 0x0054_0052_004F_0050ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 5])) ^ 0x0054_004E_0049_002Dul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 9])) ^ 0x0041_0046_0052_0045ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 13])) ^ 0x0042_002D_0045_0043ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 17])) ^ 0x0050_0045_0055_004Cul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 21])) ^ 0x0054_004E_0049_0052ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 25])) ^ 0x0050_0041_004D_002Dul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 29])) ^ 0x0047_004E_0049_0050ul)) == 0ul && refXmlScanner.CheckRemainAvailable(33))
                    {
                        refXmlScanner.m_iReadPos += 33;
                        if (objectBlueprint != null)
                        { throw new XmlScanException(Error.ChoiceAlreadySet, @"PORT-INTERFACE-BLUEPRINT-MAPPING", refXmlScanner.m_sXml); }

                        objectBlueprint = PORT_INTERFACE_BLUEPRINT_MAPPING.FromXml(refXmlScanner, out bool bNowIgnoredresultScanToEnd);

                        // The closing-tag check compares and skips 34 characters, with room for 35
                        // requested first, and then expects a '>'.
                        if (bNowIgnoredresultScanToEnd)
                        {
                            refXmlScanner.CheckCapacity(35);
                            if (((*((uint*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos])) ^ 0x002F_003Cu)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 2])) ^ 0x0054_0052_004F_0050ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6])) ^ 0x0054_004E_0049_002Dul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 10])) ^ 0x0041_0046_0052_0045ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 14])) ^ 0x0042_002D_0045_0043ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 18])) ^ 0x0050_0045_0055_004Cul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 22])) ^ 0x0054_004E_0049_0052ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 26])) ^ 0x0050_0041_004D_002Dul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 30])) ^ 0x0047_004E_0049_0050ul)) != 0ul)
                            {
                                refXmlScanner.SyntaxErrorExceptionVerbatim(@"PORT-INTERFACE-BLUEPRINT-MAPPING");
                            }
                            refXmlScanner.m_iReadPos += 34;
                            if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('>')))
                            { ++(refXmlScanner.m_iReadPos); }
                            else
                            { refXmlScanner.HandleXmlErrorVerbatim(); }
                        }
                    }
                    refXmlScanner.m_iStackPos--;
                }
                // check for next choice rule
                if (objectBlueprint == null)
                {
                    refXmlScanner.m_iStackPos++;
                    refXmlScanner.m_sStack[refXmlScanner.m_iStackPos] = "PORT-PROTOTYPE-BLUEPRINT-MAPPING";
                    refXmlScanner.CheckCapacity(34);
                    // Matched the same way as the second alternative. The two share length and
                    // most constants, and only the chunks at offsets 5, 9 and 13 and the character
                    // at offset 6 tell them apart.
                    if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('<')) && refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6] == ((UInt16)('P')) &&
                        ((*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 1])) ^ 0x0054_0052_004F_0050ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 5])) ^ 0x004F_0052_0050_002Dul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 9])) ^ 0x0059_0054_004F_0054ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 13])) ^ 0x0042_002D_0045_0050ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 17])) ^ 0x0050_0045_0055_004Cul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 21])) ^ 0x0054_004E_0049_0052ul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 25])) ^ 0x0050_0041_004D_002Dul)
                        | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 29])) ^ 0x0047_004E_0049_0050ul)) == 0ul && refXmlScanner.CheckRemainAvailable(33))
                    {
                        refXmlScanner.m_iReadPos += 33;
                        if (objectBlueprint != null)
                        { throw new XmlScanException(Error.ChoiceAlreadySet, @"PORT-PROTOTYPE-BLUEPRINT-MAPPING", refXmlScanner.m_sXml); }

                        objectBlueprint = PORT_PROTOTYPE_BLUEPRINT_MAPPING.FromXml(refXmlScanner, out bool bNowIgnoredresultScanToEnd);

                        if (bNowIgnoredresultScanToEnd)
                        {
                            refXmlScanner.CheckCapacity(35);
                            if (((*((uint*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos])) ^ 0x002F_003Cu)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 2])) ^ 0x0054_0052_004F_0050ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 6])) ^ 0x004F_0052_0050_002Dul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 10])) ^ 0x0059_0054_004F_0054ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 14])) ^ 0x0042_002D_0045_0050ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 18])) ^ 0x0050_0045_0055_004Cul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 22])) ^ 0x0054_004E_0049_0052ul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 26])) ^ 0x0050_0041_004D_002Dul)
                                | (*((ulong*)(&refXmlScanner.m_xml[refXmlScanner.m_iReadPos + 30])) ^ 0x0047_004E_0049_0050ul)) != 0ul)
                            {
                                refXmlScanner.SyntaxErrorExceptionVerbatim(@"PORT-PROTOTYPE-BLUEPRINT-MAPPING");
                            }
                            // Skips the 34 compared closing-tag characters before looking for the
                            // '>'.
                            refXmlScanner.m_iReadPos += 34;
                            if (refXmlScanner.m_xml[refXmlScanner.m_iReadPos] == ((UInt16)('>')))
                            { ++(refXmlScanner.m_iReadPos); }
                            else
                            { refXmlScanner.HandleXmlErrorVerbatim(); }
                        }
                    }
                    refXmlScanner.m_iStackPos--;
                }
                // No alternative matched at this position, so no more entries are read.
                if (objectBlueprint == null)
                {
                    break;
                }
                // The list is created on the first entry only, so an empty body leaves it null.
                if (refobject.m_Choice == null) { refobject.m_Choice = new List<ARObjectBase>(); };
                refobject.m_Choice.Add(objectBlueprint);
                // Reset so that the next pass starts with all three alternatives open again.
                objectBlueprint = null;
            }
            // Drops unused capacity once all entries are in.
            if (refobject.m_Choice != null)
            { refobject.m_Choice.TrimExcess(); }
            // Keyword state is cleared on both the body path and the no-body path, so the caller
            // sees it cleared either way.
            refXmlScanner.ClearKeyword();
        }
        else
        {
            refXmlScanner.ClearKeyword();
        }
        return refobject;
    }
    #endregion
}
