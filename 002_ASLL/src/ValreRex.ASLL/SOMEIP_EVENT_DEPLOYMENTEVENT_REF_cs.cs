/*
 * Writes a reference element with a DEST attribute, five optional string attributes and text
 * content to an XmlStreamWriter, and reads one back from an XmlStreamScanner. ToXml adds a newline
 * after ToXml_Inline, which sizes the buffer and then writes the start tag, attributes, escaped
 * text and end tag. The string FromXml opens a scanner for an EVENT-REF root and hands it to the
 * scanner overload. That overload matches attribute names in place until the start tag closes,
 * then reads the text content. It reports through bScanEndTag whether the caller must still
 * consume the closing tag.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_DEPLOYMENTEVENT_REF_cs;
namespace ValreRex.ASLL
{
using System;

public class SOMEIP_EVENT_DEPLOYMENTEVENT_REF : ARRefBase
{

    protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => this.m_DEST = value; }
    public string Value { get => m_Value; set => this.m_Value = value; }

    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeCheck.Verify();

        // Inline
        ToXml_Inline(sbXml, sTag, sType);
        
        sbXml.Append(Environment.NewLine);
    } // End Sub ToXml 

    internal void ToXml_Inline(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Sizes the output ahead of time: fixed counts for the markup, plus eight characters per
        // character of each non-null attribute value, leaving room for escaped output; with tag
        // "EVENT-REF" and no optional attributes this comes to 135.
        uint iReplaceLength = (uint) (5 + sTag.Length +  8 +  23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +  32 +  12);
        sbXml.EnsureCapacity(iReplaceLength);


        sbXml.Append('<');
        sbXml.Append(sTag);
// The xsi:type attribute is written only when the caller's expected type differs from this
// element's own type name.
if (sType != "SOMEIP-EVENT-DEPLOYMENTEVENT-REF") { sbXml.Append(" xsi:type=\"SOMEIP-EVENT-DEPLOYMENTEVENT-REF\""); }
        sbXml.Append(" DEST=\"");
if ((int) m_DEST < 1) { sbXml.AppendRaw(EnumStrings.VariableDataPrototypeSubtypes[(int) m_DEST]); }
        sbXml.Append('"');

        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        if (m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
            sbXml.Append('"');
        }

        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }

        if (m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
            sbXml.Append('"');
        }

        sbXml.Append('>');
        
        if (this.m_Value != null) { sbXml.AppendEscaped(m_Value); }
        sbXml.AppendEndTag(sTag);
    } // End Sub ToXml_Inline 

    public static SOMEIP_EVENT_DEPLOYMENTEVENT_REF FromXml(string sXml)
    {
        RuntimeCheck.Verify();
        using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EVENT-REF", false))
        {
            bool bScanEndTag;
            return FromXml(scanner, out bScanEndTag);
        }
    } // End Function FromXml 

    /// <summary>
    /// Compares sText against the scanner's buffer at Position by reading two-byte chars directly,
    /// with no bounds check, so callers first call EnsureCapacity for at least sText's length.
    /// </summary>
    private static unsafe bool Matches(global::Native.XmlStreamScanner s, string sText)
    {
        char* p = (char*)((nint)s.Buffer + (nint)(s.Position * 2ul));
        for (int i = 0; i < sText.Length; i++)
        {
            if (p[i] != sText[i]) { return false; }
        }
        return true;
    } // End Function Matches 

    internal static unsafe SOMEIP_EVENT_DEPLOYMENTEVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        SOMEIP_EVENT_DEPLOYMENTEVENT_REF r = new SOMEIP_EVENT_DEPLOYMENTEVENT_REF();
            bool bA1 = false;
            bool bA2 = false;
            bool bA3 = false;
        bool bA4 = false;
        bool bA5 = false;
        bool bA6 = false;
        while (true) {
            s.SkipWhitespace();
            // Sixteen characters covers the longest name tested here, "BLUEPRINT-VALUE=", so every
            // Matches call in one pass reads loaded data.
            s.EnsureCapacity(15 + 1);
            s.CurrentAttribute = "DEST";
            if (Matches(s, "DEST=")) {
// Skips the name and '=' so the value reader starts at the opening quote.
s.Position += 4u + 1u;
                        // A repeated attribute throws instead of overwriting the earlier value.
                        if (bA1) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_defined_more_than_once, "DEST", s.Location); }
                        r.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnumAttribute(EnumStrings.VariableDataPrototypeSubtypes);
                        bA1 = true; }
                else {
                    s.CurrentAttribute = "S";
                    // The trailing '=' keeps a single letter from matching the start of a longer
                    // attribute name.
                    if (Matches(s, "S=")) {
s.Position += 1u + 1u;
                        if (bA2) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_defined_more_than_once, "S", s.Location); }
                        r.m_S = s.ReadAttributeValue();
                        bA2 = true; }
                else {
                    s.CurrentAttribute = "T";
                    if (Matches(s, "T=")) {
s.Position += 1u + 1u;
                        if (bA3) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_defined_more_than_once, "T", s.Location); }
                        r.m_T = s.ReadAttributeValue();
                        bA3 = true; }
                else {
                    s.CurrentAttribute = "BASE";
                    if (Matches(s, "BASE=")) {
s.Position += 4u + 1u;
                        if (bA4) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_defined_more_than_once, "BASE", s.Location); }
                        r.m_BASE = s.ReadAttributeValue();
                        bA4 = true; }
                else {
                    s.CurrentAttribute = "BLUEPRINT-VALUE";
                    if (Matches(s, "BLUEPRINT-VALUE=")) {
s.Position += 15u + 1u;
                        if (bA5) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_defined_more_than_once, "BLUEPRINT-VALUE", s.Location); }
                        r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                        bA5 = true; }
                else {
                    s.CurrentAttribute = "INDEX";
                    if (Matches(s, "INDEX=")) {
s.Position += 5u + 1u;
                        if (bA6) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Attribute_defined_more_than_once, "INDEX", s.Location); }
                        r.m_INDEX = s.ReadAttributeValue();
                        bA6 = true; }
                    else {
                        // The attribute loop ends only at '>' or "/>"; any other unrecognized
                        // attribute is skipped and scanning continues.
                        if (Matches(s, ">") || Matches(s, "/>")) { break; }
                        s.SkipUnknownAttribute();
                } } } } } } }

        s.CurrentAttribute = null;
        // DEST is the only required attribute; the five string attributes stay null when absent.
        if (!bA1) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Missing_attribute, "SOMEIP-EVENT-DEPLOYMENTEVENT-REF", s.Location);

        bScanEndTag = true;
        // A plain '>' means content follows; otherwise CloseStartTagAfterAttributes decides
        // whether an end tag remains to be read.
        if (Matches(s, ">")) { s.Position++; }
        else { bScanEndTag = s.CloseStartTagAfterAttributes(); }
        
        if (bScanEndTag)
        {
            string sText = s.ReadContent();
            // Text is read in two parts that are joined, so content split between ReadContent and
            // ReadContentRemainder comes back whole.
            r.m_Value =  sText  +  s.ReadContentRemainder()  ;
        s.SkipWhitespace();

        }
            else
            {
            s.SkipWhitespace();
                
            }


        return r;
    } // End Function FromXml 

} // End Class SOMEIP_EVENT_DEPLOYMENTEVENT_REF
} // End Namespace
