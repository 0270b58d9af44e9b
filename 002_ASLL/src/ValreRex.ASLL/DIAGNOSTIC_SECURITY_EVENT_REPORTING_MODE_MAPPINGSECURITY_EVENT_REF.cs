/*
 * Writes and reads one XML reference element whose text content is a string value, with a required
 * DEST enumeration attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes.
 * The public ToXml checks the name tables in debug builds, delegates to ToXmlInternal and then
 * ends the line. ToXmlInternal reserves space, then writes the start tag, the attributes, the
 * escaped value and the end tag. FromXml(string) wraps the text in a scanner and hands it to the
 * scanner overload. That overload matches attribute names by comparing raw character memory, stops
 * at the end of the start tag and then reads the element text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF;
namespace ValreRex.ASLL;

using System.Diagnostics;
using ValreRex.Xml.Helper;

/// <summary>
/// Represents the complex type 'DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGSECURITY-EVENT-REF'.
/// </summary>
public partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF : ARRefBase
{
    /// <summary>
    /// Holds the DEST enumeration; its integer value is used as an index into the shared enum value
    /// table when writing.
    /// </summary>
    protected SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; null means nothing is written between the start and end tags.
    /// </summary>
    protected string              m_Value;

    /// <summary>
    /// Gets or sets DEST.
    /// </summary>
    public SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM DEST
    {
        get { return m_DEST; }
        set { m_DEST = value; }
    }

    /// <summary>
    /// Gets or sets Value.
    /// </summary>
    public string Value
    {
        get { return m_Value; }
        set { m_Value = value; }
    }

    /// <summary>
    /// Generate XML representation into string builder.
    /// </summary>
    /// <param name="sbXml">The string builder.</param>
    /// <param name="sTag">The tag to use to process the class.</param>
    /// <param name="sType">The type to use to process the class.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Debug.Assert is compiled out of release builds, so the name-table check costs nothing
        // there.
        Debug.Assert(NameConstants.Verify());
        ToXmlInternal(sbXml, sTag, sType);
        // Only this public entry adds the CRLF, so nested callers of ToXmlInternal control their
        // own line breaks.
        sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields used here are not declared in this part of
    /// the class.
    /// </summary>
    internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Calculate required size and ensure the capacity
        int iLength = 5 + sTag.Length + 8 + 28 // '<sTag' and type attribute
            + 5 + (m_S != null ? m_S.Length * 8 : 0) // ' S="value"'
            + 5 + (m_T != null ? m_T.Length * 8 : 0) // ' T="value"'
            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) // ' BASE="value"'
            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) // ' BLUEPRINT-VALUE="value"'
            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) // ' INDEX="value"'
            + 66 + 12;
        // The length estimate allows 8 characters for each attribute character as room for
        // escaping, and Ensure is called once so the appends below need no capacity checks of
        // their own; for example, an S of 3 characters adds 5 + 24.
        sbXml.Ensure((uint)iLength);
        // Append opening tag
        sbXml.Append('<');
        // The caller picks the tag name, so one type can appear under different element names.
        sbXml.Append(sTag);
        // Append type attribute if required
        if (sType != "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGSECURITY-EVENT-REF")
            sbXml.Append(" xsi:type=\"DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGSECURITY-EVENT-REF\"");
        // Append DEST
        sbXml.Append(" DEST=\"");
        if ((int)m_DEST < 1)
            sbXml.AppendLiteral(AsllEnums.SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM_values[(int)m_DEST]);
        sbXml.Append('"');
        // Append S
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            // Values go through AppendEscaped so markup characters in them cannot end the
            // attribute early.
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }
        // Append T
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }
        // Append BASE
        if (m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
            sbXml.Append('"');
        }
        // Append BLUEPRINT-VALUE
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
        // Append INDEX
        if (m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
            sbXml.Append('"');
        }
        // The start tag always ends with '>', not '/>', so an end tag is always written even when
        // Value is null.
        sbXml.Append('>');
        // Append Value
        if (m_Value != null)
            sbXml.AppendEscaped(m_Value);
        // Append closing tag
        sbXml.EndElement(sTag);
    }

    /// <summary>
    /// Scan XML text then construct an object representation.
    /// </summary>
    /// <param name="sXml">The XML text.</param>
    /// <returns>The <c>DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF</c> object.</returns>
    public static DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF FromXml(string sXml)
    {
        Debug.Assert(NameConstants.Verify());
        // The scanner is disposed by using, and the end-tag flag from the inner overload is
        // discarded here.
        using (XmlScanner s = new XmlScanner(sXml, "SECURITY-EVENT-REF", false))
            return FromXml(s, out var t);
    }

    /// <summary>
    /// Scan XML text then construct an object representation.
    /// </summary>
    /// <param name="s">The scanner.</param>
    /// <param name="bScanEndTag">Whether the element has content and an end tag.</param>
    /// <returns>The <c>DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF</c> object.</returns>
    internal static DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
        unsafe 
        {
            var obj = new DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSECURITY_EVENT_REF();
            // One flag per attribute records whether that attribute has been seen, so a repeat can
            // be rejected and a missing DEST detected.
            bool bFound_DEST = false;
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX = false;
            for (; ; )
            {
                s.SkipWhite();
                // The longest probe below reads 16 characters ("BLUEPRINT-VALUE="), so at least
                // that many are requested before any comparison.
                s.Ensure(16);
                // The member name is set before each probe and cleared once the start tag ends.
                s.m_sMemberName = "DEST";
                // A quick test of the second character comes first; then "DEST" is read as one
                // 64-bit value of four UTF-16 characters and XORed with the packed letters, and
                // the fifth character is XORed with '='. The result is zero only for an exact
                // "DEST=", so no whitespace is accepted before '='.
                if (*(ushort*)(char*)(s.pBase + ((s.iPos + 1) * sizeof(char))) == 'E' && ((*(long*)(char*)(s.pBase + ((s.iPos) * sizeof(char))) ^ 'D' ^ ('E' << 16) ^ ((long)'S' << 32) ^ ((long)'T' << 48) | (uint)(*(ushort*)(char*)(s.pBase + ((s.iPos + 4) * sizeof(char))) ^ '=')) == 0))
                {
                    // Skips the five characters "DEST=" so the scanner sits on the value.
                    s.iPos += 5;
                    if (bFound_DEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.lLine);
                    // ScanEnumeration returns the matched position in the value table, and that
                    // position is cast to the enum.
                    obj.m_DEST = (SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM)s.ScanEnumeration(AsllEnums.SECURITY_EVENT_CONTEXT_PROPS__SUBTYPES_ENUM_values);
                    bFound_DEST = true;
                }
                else
                {
                    s.m_sMemberName = "S";
                    // Reads two characters as one 32-bit value, with 'S' in the low half and '='
                    // in the high half, so "S=" matches in a single compare.
                    if (*(uint*)(char*)(s.pBase + ((s.iPos) * sizeof(char))) == ('S' ^ ((uint)'=' << 16)))
                    {
                        s.iPos += 2;
                        if (bFound_S)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.lLine);
                        obj.m_S = s.ScanStringParser();
                        bFound_S = true;
                    }
                    else
                    {
                        s.m_sMemberName = "T";
                        if (*(uint*)(char*)(s.pBase + ((s.iPos) * sizeof(char))) == ('T' ^ ((uint)'=' << 16)))
                        {
                            s.iPos += 2;
                            if (bFound_T)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.lLine);
                            obj.m_T = s.ScanStringParser();
                            bFound_T = true;
                        }
                        else
                        {
                            s.m_sMemberName = "BASE";
                            // The test has the same shape as for DEST: four letters packed into
                            // one long, plus '=' checked as the fifth character.
                            if (*(ushort*)(char*)(s.pBase + ((s.iPos + 1) * sizeof(char))) == 'A' && ((*(long*)(char*)(s.pBase + ((s.iPos) * sizeof(char))) ^ 'B' ^ ('A' << 16) ^ ((long)'S' << 32) ^ ((long)'E' << 48) | (uint)(*(ushort*)(char*)(s.pBase + ((s.iPos + 4) * sizeof(char))) ^ '=')) == 0))
                            {
                                s.iPos += 5;
                                if (bFound_BASE)
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.lLine);
                                obj.m_BASE = s.ScanStringParser();
                                bFound_BASE = true;
                            }
                            else
                            {
                                s.m_sMemberName = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover the 16 characters, including the hyphen
                                // and the trailing '='; all four XOR results must be zero for a
                                // match.
                                if (*(ushort*)(char*)(s.pBase + ((s.iPos + 1) * sizeof(char))) == 'L' && ((*(long*)(char*)(s.pBase + ((s.iPos) * sizeof(char))) ^ 'B' ^ ('L' << 16) ^ ((long)'U' << 32) ^ ((long)'E' << 48) | *(long*)(char*)(s.pBase + ((s.iPos + 4) * sizeof(char))) ^ 'P' ^ ('R' << 16) ^ ((long)'I' << 32) ^ ((long)'N' << 48) | *(long*)(char*)(s.pBase + ((s.iPos + 8) * sizeof(char))) ^ 'T' ^ ('-' << 16) ^ ((long)'V' << 32) ^ ((long)'A' << 48) | *(long*)(char*)(s.pBase + ((s.iPos + 12) * sizeof(char))) ^ 'L' ^ ('U' << 16) ^ ((long)'E' << 32) ^ ((long)'=' << 48)) == 0))
                                {
                                    s.iPos += 16;
                                    if (bFound_BLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.lLine);
                                    obj.m_BLUEPRINT_VALUE = s.ScanStringParser();
                                    bFound_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_sMemberName = "INDEX";
                                    // "INDE" is matched as a long and "X=" as a 32-bit value,
                                    // giving 6 characters.
                                    if (*(ushort*)(char*)(s.pBase + ((s.iPos + 1) * sizeof(char))) == 'N' && ((*(long*)(char*)(s.pBase + ((s.iPos) * sizeof(char))) ^ 'I' ^ ('N' << 16) ^ ((long)'D' << 32) ^ ((long)'E' << 48) | (*(uint*)(char*)(s.pBase + ((s.iPos + 4) * sizeof(char))) ^ ('X' ^ ((uint)'=' << 16)))) == 0))
                                    {
                                        s.iPos += 6;
                                        if (bFound_INDEX)
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.lLine);
                                        obj.m_INDEX = s.ScanStringParser();
                                        bFound_INDEX = true;
                                    }
                                    // Stop at the end of the start tag
                                    else if (*(ushort*)(char*)(s.pBase + (s.iPos * sizeof(char))) == '>' || (*(ushort*)(char*)(s.pBase + (s.iPos * sizeof(char))) == '/' && *(ushort*)(char*)(s.pBase + ((s.iPos + 1) * sizeof(char))) == '>'))
                                        break;
                                    else
                                        s.SkipUnknown();
                                }
                            }
                        }
                    }
                }
            }
            s.m_sMemberName = null;
            // DEST is the only required attribute; the others may be absent and then stay null.
            if (!bFound_DEST)
                throw new XmlScanException(Error.RequiredAttributeMissing, "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGSECURITY-EVENT-REF", s.lLine);
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow; otherwise Skip handles the rest of
            // the tag and reports whether an end tag is still to be read.
            if (*(ushort*)(char*)(s.pBase + (s.iPos * sizeof(char))) == '>')
                s.iPos++;
            else
                bScanEndTag = s.Skip();
            if (bScanEndTag)
            {
                string sValue = s.ScanValueText();
                // The value is built from two scanner reads, the leading text and its tail, joined
                // together.
                obj.m_Value = sValue + s.ScanValueTail();
                s.SkipWhite();
            }
            else
                s.SkipWhite();
            // Whitespace after the element has already been skipped on both branches, so the
            // caller resumes at the next node.
            return obj;
        }
    }
}
