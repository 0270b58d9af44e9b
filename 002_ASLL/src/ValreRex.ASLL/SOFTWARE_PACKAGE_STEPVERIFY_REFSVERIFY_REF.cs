/*
 * Writes and reads one VERIFY-REF element made of a required enumerated DEST attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in fields inherited from
 * ARRefBase, and text content stored in Value. ToXmlHelper writes the attributes in a fixed order.
 * FromXmlHelper accepts them in any order by matching the characters at the scanner position, then
 * reads the text and the end tag. The container's parser calls FromXmlHelper after it has consumed
 * the element name, so parsing begins at the attribute list.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL;
public class SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF
    : ARRefBase
{
    /// <summary>
    /// Must appear in parsed input, or FromXmlHelper throws ATTR_MISSING; an instance built in code
    /// keeps the enum's default value.
    /// </summary>
    protected SOFTWARE_PACKAGE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public SOFTWARE_PACKAGE__SUBTYPES_ENUM DEST { get => m_DEST;
        set => m_DEST = value; }
    public string Value { get => m_Value;
        set => m_Value = value; }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        HelperMethods.oop.CheckSize();
        {
            ToXmlHelper(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
    }
    internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates the buffer need as fixed markup counts plus eight characters per character of
        // each present attribute; for example, an S of 4 characters adds 32.
        int iSize = 5
            + sTag.Length
            + 8 + 16 + 5 + 5 + 8 + 19 + 9 + 42 + (m_S != null ? (m_S.Length << 3) : 0) + (m_T != null ? (m_T.Length << 3) : 0) + (m_BASE != null ? (m_BASE.Length << 3) : 0) + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + (m_INDEX != null ? (m_INDEX.Length << 3) : 0)
            + 12;
        sbXml.Ensure((uint)iSize);
        sbXml.Write('<');
        sbXml.Write(sTag);
        // The xsi:type marker is written only when the caller's expected type name differs from
        // this class's own; the container passes the same name, so it is omitted there.
        if (sType != "SOFTWARE-PACKAGE-STEPVERIFY-REFSVERIFY-REF")
            sbXml.Write(" xsi:type=\"SOFTWARE-PACKAGE-STEPVERIFY-REFSVERIFY-REF\"");
        sbXml.Write(" DEST=\"");
        {
            // The DEST text is looked up in FEnums by the enum's integer value and is written only
            // when that value is below 1; otherwise the attribute is written with empty content.
            if ((int)m_DEST < 1)
                sbXml.WriteRaw(FEnums.SOFTWARE_PACKAGE__SUBTYPES_ENUMArr[(int)m_DEST]);
            sbXml.Write('"');
        }
        // Each optional attribute is written only when its field is non-null, so absent values
        // produce no attribute at all.
        if (m_S != null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteAttribute(m_S);
            sbXml.Write('"');
        }
        if (m_T != null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteAttribute(m_T);
            sbXml.Write('"');
        }
        if (m_BASE != null)
        {
            sbXml.Write(" BASE=\"");
            sbXml.WriteAttribute(m_BASE);
            sbXml.Write('"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Write(" BLUEPRINT-VALUE=\"");
            sbXml.WriteAttribute(m_BLUEPRINT_VALUE);
            sbXml.Write('"');
        }
        if (m_INDEX != null)
        {
            sbXml.Write(" INDEX=\"");
            sbXml.WriteAttribute(m_INDEX);
            sbXml.Write('"');
        }
        sbXml.Write('>');
        // A null Value yields an element with an empty body.
        if (m_Value != null)
            sbXml.WriteAttribute(m_Value);
        sbXml.EndElement(sTag);
    }
    public static SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF FromXml(string sXml)
    {
        HelperMethods.oop.CheckSize();
        {
            using (Scanner s = new Scanner(sXml, "VERIFY-REF", false))
            {
                bool bScanEndTag;
                return FromXmlHelper(s, out bScanEndTag);
            }
        }
    }
    internal static unsafe SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF FromXmlHelper(Scanner s, out bool bScanEndTag)
    {
        SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF __obj = new SOFTWARE_PACKAGE_STEPVERIFY_REFSVERIFY_REF();
        // One flag per attribute detects repeats, and a second occurrence throws ATTR_REPEAT with
        // the attribute name and the line number.
        bool DESTSet = false, SSet = false, TSet = false, BASESet = false, BLUEPRINT_VALUESet = false, INDEXSet = false;
        while (true)
        {
            s.SkipWhitespace();
            // Sixteen characters cover the longest comparison below, the four 64-bit reads of the
            // BLUEPRINT-VALUE test.
            s.Ensure(16);
            // CurrentName is set before each test so that scanner errors can name the attribute
            // being tried; it is cleared once the loop exits.
            s.CurrentName = "DEST";
            // One character is checked first as a quick filter, then packed reads minus constants
            // are ORed together, and a result of zero means every character matched; Bi then skips
            // past the matched characters.
            if (*(ushort*)((nint)s.Bp + ((s.Bi + 1) << 1)) == 69 && (*(long*)((nint)s.Bp + (s.Bi << 1)) - 23644254530502724L | (long)(ulong)(*(ushort*)((nint)s.Bp + ((s.Bi + 4) << 1)) - 61)) == 0L)
            {
                s.Bi += 5;
                if (DESTSet)
                    throw new XmlScanException(Error.ATTR_REPEAT, "DEST", s.LineNumber);
                // The value text is mapped to an index in the same array that the writer uses, and
                // that index is cast back to the enum.
                __obj.m_DEST = (SOFTWARE_PACKAGE__SUBTYPES_ENUM)s.GetEnumeratedAttribute(FEnums.SOFTWARE_PACKAGE__SUBTYPES_ENUMArr);
                DESTSet = true;
                continue;
            }
            s.CurrentName = "S";
            // Single-letter names are matched with one 32-bit read that covers two characters.
            if (*(uint*)((nint)s.Bp + (s.Bi << 1)) == 3997779u)
            {
                s.Bi += 2;
                if (SSet)
                    throw new XmlScanException(Error.ATTR_REPEAT, "S", s.LineNumber);
                __obj.m_S = s.ScanAttributeValue();
                SSet = true;
                continue;
            }
            s.CurrentName = "T";
            if (*(uint*)((nint)s.Bp + (s.Bi << 1)) == 3997780u)
            {
                s.Bi += 2;
                if (TSet)
                    throw new XmlScanException(Error.ATTR_REPEAT, "T", s.LineNumber);
                __obj.m_T = s.ScanAttributeValue();
                TSet = true;
                continue;
            }
            s.CurrentName = "BASE";
            if (*(ushort*)((nint)s.Bp + ((s.Bi + 1) << 1)) == 65 && (*(long*)((nint)s.Bp + (s.Bi << 1)) - 19422129879580738L | (long)(ulong)(*(ushort*)((nint)s.Bp + ((s.Bi + 4) << 1)) - 61)) == 0L)
            {
                s.Bi += 5;
                if (BASESet)
                    throw new XmlScanException(Error.ATTR_REPEAT, "BASE", s.LineNumber);
                __obj.m_BASE = s.ScanAttributeValue();
                BASESet = true;
                continue;
            }
            s.CurrentName = "BLUEPRINT-VALUE";
            if (*(ushort*)((nint)s.Bp + ((s.Bi + 1) << 1)) == 76 && (*(long*)((nint)s.Bp + (s.Bi << 1)) - 19422138470236226L | *(long*)((nint)s.Bp + ((s.Bi + 4) << 1)) - 21955361721417808L | *(long*)((nint)s.Bp + ((s.Bi + 8) << 1)) - 18296242856329300L | *(long*)((nint)s.Bp + ((s.Bi + 12) << 1)) - 17170269937664076L) == 0L)
            {
                s.Bi += 16;
                if (BLUEPRINT_VALUESet)
                    throw new XmlScanException(Error.ATTR_REPEAT, "BLUEPRINT-VALUE", s.LineNumber);
                __obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                BLUEPRINT_VALUESet = true;
                continue;
            }
            s.CurrentName = "INDEX";
            if (*(ushort*)((nint)s.Bp + ((s.Bi + 1) << 1)) == 78 && (*(long*)((nint)s.Bp + (s.Bi << 1)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.Bp + ((s.Bi + 4) << 1)) - 3997784u)) == 0L)
            {
                s.Bi += 6;
                if (INDEXSet)
                    throw new XmlScanException(Error.ATTR_REPEAT, "INDEX", s.LineNumber);
                __obj.m_INDEX = s.ScanAttributeValue();
                INDEXSet = true;
                continue;
            }
            // The loop ends when the current characters match the end-of-start-tag constants; any
            // other text goes to SkipUnknownAttribute, so unrecognized attributes are skipped, not
            // rejected.
            if (*(ushort*)((nint)s.Bp + (s.Bi << 1)) == 62 || *(ushort*)((nint)s.Bp + (s.Bi << 1)) == 47 && *(ushort*)((nint)s.Bp + ((s.Bi + 1) << 1)) == 62)
                break;
            s.SkipUnknownAttribute();
        }
        s.CurrentName = null;
        // The error reports the element type name, not DEST.
        if (!DESTSet)
            throw new XmlScanException(Error.ATTR_MISSING, "SOFTWARE-PACKAGE-STEPVERIFY-REFSVERIFY-REF", s.LineNumber);
        bScanEndTag = true;
        if (*(ushort*)((nint)s.Bp + (s.Bi << 1)) == 62)
            s.Bi += 1;
        else
            bScanEndTag = s.SkipTrue();
        if (bScanEndTag)
        {
            // Value is the lexical text joined with whatever ScanEndTag returns, and it stays null
            // when the element has no body.
            string sLexical = s.ScanLexical();
            __obj.m_Value = (sLexical + s.ScanEndTag());
            s.SkipWhitespace();
        }
        else
        {
            s.SkipWhitespace();
        }
        return __obj;
    }
}
