/*
 * Writes and reads one OBJECT-REF element: a DEST enum attribute, the optional string attributes
 * S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields inherited from ARRefBase, and the element's
 * text kept in Value. ToXml wraps WriteXmlContent and ends the element with CRLF. FromXml opens a
 * scanner on a string and hands it to ReadXml, which parent readers also call directly with the
 * scanner just past the tag name. ReadXml reads attributes until '>' or '/>', then the text
 * content and closing tag, and reports through bScanEndTag whether that content was read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETOBJECT_REFSOBJECT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>C# class for XML type 'ACL-OBJECT-SETOBJECT-REFSOBJECT-REF'.</summary>
	public class ACL_OBJECT_SETOBJECT_REFSOBJECT_REF : ARRefBase
	{
		/// <summary>C# field for XML attribute 'DEST'.</summary>
		protected REFERRABLE__SUBTYPES_ENUM m_DEST;
		/// <summary>C# field for XML simple type content.</summary>
		protected string m_Value;
		/// <summary>C# property for XML attribute 'DEST'.</summary>
		public REFERRABLE__SUBTYPES_ENUM DEST
		{
		    get { return m_DEST; }
		    set { m_DEST = value; }
		}
		/// <summary>C# property for XML simple type content.</summary>
		public string Value
		{
		    get { return m_Value; }
		    set { m_Value = value; }
		}
		/// <summary>Serializes the instance of the 'ACL_OBJECT_SETOBJECT_REFSOBJECT_REF' class and all its children.</summary>
		/// <param name="sbXml">Output stream to which the XML output will be written.</param>
		/// <param name="sTag">Tag name of the element under which the instance shall be written.</param>
		/// <param name="sType">XML type of the element under which the instance shall be written or null.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			CallGuard.Enter();
		    WriteXmlContent(sbXml, sTag, sType);
		    sbXml.Append ('\r','\n');
		}
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
		    // The 8 covers room for an xsi:type attribute or similar fixed text beyond the bare
		    // tag; the total is only a capacity estimate passed to Ensure.
		    int iTagLength = 5 + sTag.Length + 8;
		    // Each present string attribute adds eight slots per character, e.g. S = "abc" adds 3
		    // * 8 = 24 to the fixed 71 + 5 + 5 + 8 + 19 + 9.
		    int iAttrLength = 71 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
		    int iContentLength = 35;
		    int iLength = iTagLength + iAttrLength + iContentLength + 12;
		    sbXml.Ensure((uint) iLength);
		    sbXml.Append('<');
		    sbXml.Append(sTag);
		    // The parent list writer passes exactly this type name, so no xsi:type is emitted
		    // there; any other name or null makes the type explicit.
		    if(sType != "ACL-OBJECT-SETOBJECT-REFSOBJECT-REF")
		        sbXml.Append(" xsi:type=\"ACL-OBJECT-SETOBJECT-REFSOBJECT-REF\"");
		    sbXml.Append(" DEST=\"");
		    // Values of 1215 or above skip the table lookup, so DEST is written as an empty string
		    // rather than indexing past the table.
		    if((int)m_DEST < 1215)
		        sbXml.AppendRaw(EnumTags.ReferrableSubtypes[(int)m_DEST]);
		    sbXml.Append('"');
		    // Null attributes are omitted entirely, so a round trip keeps them null.
		    if(m_S != null)
		    {
		        sbXml.Append(" S=\"");
		        sbXml.XMLAppend(m_S);
		        sbXml.Append('"');
		    }
		    if(m_T != null)
		    {
		        sbXml.Append(" T=\"");
		        sbXml.XMLAppend(m_T);
		        sbXml.Append('"');
		    }
		    if(m_BASE != null)
		    {
		        sbXml.Append(" BASE=\"");
		        sbXml.XMLAppend(m_BASE);
		        sbXml.Append('"');
		    }
		    if(m_BLUEPRINT_VALUE != null)
		    {
		        sbXml.Append(" BLUEPRINT-VALUE=\"");
		        sbXml.XMLAppend(m_BLUEPRINT_VALUE);
		        sbXml.Append('"');
		    }
		    if(m_INDEX != null)
		    {
		        sbXml.Append(" INDEX=\"");
		        sbXml.XMLAppend(m_INDEX);
		        sbXml.Append('"');
		    }
		    sbXml.Append('>');
		    // A null Value, as left by a self-closing element on read, yields an empty element
		    // body.
		    if(m_Value != null)
		    {
		        sbXml.XMLAppend(m_Value);
		    }
		    sbXml.AppendClosingTag(sTag);
		}
		/// <summary>Deserializes an instance of the 'ACL_OBJECT_SETOBJECT_REFSOBJECT_REF' class including all its children.</summary>
		/// <param name="sXml">String containing the XML document to parse.</param>
		/// <returns>A fully initialized instance of the 'ACL_OBJECT_SETOBJECT_REFSOBJECT_REF' class.</returns>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException">The XML document is malformed.</exception>
		public static ACL_OBJECT_SETOBJECT_REFSOBJECT_REF FromXml(string sXml)
		{
			CallGuard.Enter();
		    using(XmlScanner scanner = new XmlScanner(sXml, "OBJECT-REF", false))
		        return ReadXml(scanner, out _);
		}
		internal unsafe static ACL_OBJECT_SETOBJECT_REFSOBJECT_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
		    ACL_OBJECT_SETOBJECT_REFSOBJECT_REF instance = new ACL_OBJECT_SETOBJECT_REFSOBJECT_REF();
		    // One flag per attribute lets a repeated attribute be rejected and a missing DEST be
		    // detected after the loop.
		    bool bAttr_DEST = false, bAttr_S = false, bAttr_T = false, bAttr_BASE = false, bAttr_BLUEPRINT_VALUE = false, bAttr_INDEX = false;
		    while(true) {
		        s.SkipWhitespace();
		        // Sixteen characters cover the longest name tested, "BLUEPRINT-VALUE=", so every
		        // p[i] below stays inside the buffer.
		        s.Ensure(16);
		        char* p = s.Buffer + s.Position;
		        // CurrentAttribute is set to the name being tested before each comparison and
		        // cleared once the loop ends.
		        s.CurrentAttribute = "DEST";
		        if(p[0] == (char)'D' && (p[1] - 'E') == 0 && (p[2] - 'S') == 0 && (p[3] - 'T') == 0 && (p[4] - '=') == 0) {
		            s.Position += 5;
		            if(bAttr_DEST)
		                throw new XmlScanException(Error.ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "DEST", s.LineNumber);
		            instance.m_DEST = (REFERRABLE__SUBTYPES_ENUM)s.ScanEnum(EnumTags.ReferrableSubtypes);
		            bAttr_DEST = true;
		        }
		        else
		            {
		        s.CurrentAttribute = "S";
		        if(p[0] == (char)'S' && p[1] == (char)'=') {
		            s.Position += 2;
		            if(bAttr_S)
		                throw new XmlScanException(Error.ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "S", s.LineNumber);
		            instance.m_S = s.UTF16ScanQuotedString();
		            bAttr_S = true;
		        }
		        else
		            {
		        s.CurrentAttribute = "T";
		        if(p[0] == (char)'T' && p[1] == (char)'=') {
		            s.Position += 2;
		            if(bAttr_T)
		                throw new XmlScanException(Error.ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "T", s.LineNumber);
		            instance.m_T = s.UTF16ScanQuotedString();
		            bAttr_T = true;
		        }
		        else
		            {
		        s.CurrentAttribute = "BASE";
		        // BASE is tested before BLUEPRINT-VALUE; both start with 'B', but BASE also needs
		        // '=' at p[4], so "BLUEPRINT-VALUE=" does not match here.
		        if(p[0] == (char)'B' && (p[1] - 'A') == 0 && (p[2] - 'S') == 0 && (p[3] - 'E') == 0 && (p[4] - '=') == 0) {
		            s.Position += 5;
		            if(bAttr_BASE)
		                throw new XmlScanException(Error.ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "BASE", s.LineNumber);
		            instance.m_BASE = s.UTF16ScanQuotedString();
		            bAttr_BASE = true;
		        }
		        else
		            {
		        s.CurrentAttribute = "BLUEPRINT-VALUE";
		        // OR-ing the differences is zero only when every character matches, so one test
		        // covers all fifteen positions.
		        if(p[0] == (char)'B' && ((p[ 1] - 'L') | (p[ 2] - 'U') | (p[ 3] - 'E') | (p[ 4] - 'P') | (p[ 5] - 'R') | (p[ 6] - 'I') | (p[ 7] - 'N') | (p[ 8] - 'T') | (p[ 9] - '-') | (p[10] - 'V') | (p[11] - 'A') | (p[12] - 'L') | (p[13] - 'U') | (p[14] - 'E') | (p[15] - '=')) == 0) {
		            s.Position += 16;
		            if(bAttr_BLUEPRINT_VALUE)
		                throw new XmlScanException(Error.ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.LineNumber);
		            instance.m_BLUEPRINT_VALUE = s.UTF16ScanQuotedString();
		            bAttr_BLUEPRINT_VALUE = true;
		        }
		        else
		            {
		        s.CurrentAttribute = "INDEX";
		        if(p[0] == (char)'I' && ((p[1] - 'N') | (p[ 2] - 'D') | (p[3] - 'E') | (p[ 4] - 'X') | (p[5] - '=')) == 0) {
		            s.Position += 6;
		            if(bAttr_INDEX)
		                throw new XmlScanException(Error.ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "INDEX", s.LineNumber);
		            instance.m_INDEX = s.UTF16ScanQuotedString();
		            bAttr_INDEX = true;
		        }
		        else
		        {
		            // Either '>' or '/>' ends the attribute list; anything else that matches no
		            // known name is consumed by ScanUnknownAttribute and the loop continues.
		            if(p[0] == (char)'>' || ((p[0] - '/') | (p[1] - '>')) == 0)
		                break;
		            s.ScanUnknownAttribute();
		        }}}}}}
		    }
		    s.CurrentAttribute = null;
		    // DEST is the one required attribute; the error names the element type, not the
		    // attribute.
		    if(!bAttr_DEST)
		        throw new XmlScanException(Error.MISSING_ATTRIBUTE, "ACL-OBJECT-SETOBJECT-REFSOBJECT-REF", s.LineNumber);
		    bScanEndTag = true;
		    // A plain '>' means content follows; otherwise ScanUnclosedTag decides, and its result
		    // is returned through bScanEndTag.
		    if(s.Buffer[s.Position] == '>')
		        s.Position++;
		    else
		        bScanEndTag = s.ScanUnclosedTag();
		    if(bScanEndTag)
		    {
		        string sVal = s.ScanUnescapedString();
		        // Value joins the unescaped text with whatever ScanClosingTag returns while it
		        // consumes the closing tag.
		        instance.m_Value = string.Concat(sVal, s.ScanClosingTag());
		        s.SkipWhitespace();
		    }
		    else
		        s.SkipWhitespace();
		    // On the self-closing path Value stays null and the scanner is left after trailing
		    // whitespace.
		    return instance;
		}
	}
}
