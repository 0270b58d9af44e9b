/*
 * Holds a reference value, made of the element's text, the required DEST attribute and the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and converts it to and from XML.
 * Writing estimates the output size and emits the start tag, adding an xsi:type attribute when the
 * caller's type name differs. It then escapes each non-null attribute and the text and closes the
 * element. Parsing loops over the attributes, matching each name against packed character words,
 * rejecting repeats and skipping unknown ones. It then demands DEST before reading the text
 * content. The internal parse routine expects the scanner positioned just after the element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF;
using System;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
public partial class ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF :  ARRefBase
{
#region Attributes

	/// <summary>
	/// DEST member
	/// </summary>
	protected ValreRex.ASLL.ATP_DEFINITION__SUBTYPES_ENUM m_DEST;
	/// <summary>
	/// Parsed from the attribute text by ScanVariant against the EnumNames table, and written back
	/// by indexing the same table.
	/// </summary>
	public ValreRex.ASLL.ATP_DEFINITION__SUBTYPES_ENUM DEST
	{
		get { return m_DEST; }
		set { this.m_DEST = value; }
	}

	/// <summary>
	/// Charkterdata member
	/// </summary>
	protected string m_Value;
	/// <summary>
	/// Null when the start tag gave no content to scan. After a content scan it is never null,
	/// because C# treats a null operand of string concatenation as an empty string.
	/// </summary>
	public string Value
	{
		get { return m_Value; }
		set { this.m_Value = value; }
	}

#endregion

#region XML I/O

	/// <summary>
	/// Performs an Xml-Serialization into the sbXml buffer
	/// </summary>
	/// <param name="sbXml">Xml-Buffer</param>
	/// <param name="sTag">Name of enclosing Xml-Tag</param>
	/// <param name="sType">Type-Name of this serialized Instance</param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// ToXml_Temp2 stops at the closing tag, so the line break is added only here.
		ToXml_Temp2(sbXml, sTag, sType);
		sbXml.Append("\r\n");
	}
	internal void ToXml_Temp2(XmlStreamWriter sbXml, string sTag, string sType)
	{
		int i0 = 5 + sTag.Length;
		i0 += 8 + 36;
		// Each optional attribute adds its fixed markup plus eight per character of its value when
		// present. For example, S adds 5 for the space, name, equals sign and quotes, and
		// BLUEPRINT-VALUE adds 19.
		i0 += 5 + (null != m_S ? m_S.Length*8 : 0);
		i0 += 5 + (null != m_T ? m_T.Length*8 : 0);
		i0 += 8 + (null != m_BASE ? m_BASE.Length*8 : 0);
		i0 += 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length*8 : 0);
		i0 += 9 + (null != m_INDEX ? m_INDEX.Length*8 : 0);
		// 57 is the length of the type name written in xsi:type, and 12 covers the space, the
		// xsi:type= text and the two quotes, so the hint includes that attribute whether or not it
		// is emitted.
		i0 += 57 + 12;
		sbXml.AddLength((uint)i0);

		sbXml.Append("<");
		sbXml.Append(sTag);
		// When the caller passes this class's own type name, no xsi:type is written; any other
		// name adds it.
		if (sType != "ACL-OBJECT-SETOBJECT-DEFINITION-REFSOBJECT-DEFINITION-REF") {
			sbXml.Append(" xsi:type=\"ACL-OBJECT-SETOBJECT-DEFINITION-REFSOBJECT-DEFINITION-REF\"");
		}
		sbXml.Append(" DEST=\"");
		// Values from 0 to 29 are written by name, while a value of 30 or more leaves the quotes
		// empty.
		if ((int)m_DEST < 30){
			sbXml.Append(global::ValreRex.ASLL.EnumNames.ATP_DEFINITION__SUBTYPES_ENUM[(int)m_DEST]);
		}
		sbXml.Append('"');
		if (m_S!=null) {
			sbXml.Append(" S=\"");
			sbXml.XmlEscape(m_S);
			sbXml.Append('"');
		}
		if (m_T!=null) {
			sbXml.Append(" T=\"");
			sbXml.XmlEscape(m_T);
			sbXml.Append('"');
		}
		if (m_BASE!=null) {
			sbXml.Append(" BASE=\"");
			sbXml.XmlEscape(m_BASE);
			sbXml.Append('"');
		}
		if (m_BLUEPRINT_VALUE!=null) {
			sbXml.Append(" BLUEPRINT-VALUE=\"");
			sbXml.XmlEscape(m_BLUEPRINT_VALUE);
			sbXml.Append('"');
		}
		if (m_INDEX!=null) {
			sbXml.Append(" INDEX=\"");
			sbXml.XmlEscape(m_INDEX);
			sbXml.Append('"');
		}
		sbXml.Append('>');

		// A null value writes an empty element.
		if (m_Value != null)
		{
			sbXml.XmlEscape(m_Value);
		}

		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append('>');
	}
	public static ValreRex.ASLL.ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF FromXml(string sXml)
	{
		using (XmlScanner __oScanner=new XmlScanner(sXml, "OBJECT-DEFINITION-REF", false))
		{
			 bool __bScanEndTag;
			return ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF_FromXml_Temp2(__oScanner, out __bScanEndTag);
		}
	}
	internal static unsafe ValreRex.ASLL.ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF_FromXml_Temp2(XmlScanner __oScanner, out bool bScanEndTag)
	{
		ValreRex.ASLL.ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF __oElement = new ValreRex.ASLL.ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF();

		// One flag per attribute, so a second occurrence of the same name throws AttrTwice.
		bool bSet_DEST = false;
		bool bSet_m_S = false;
		bool bSet_m_T = false;
		bool bSet_BASE = false;
		bool bSet_BLUEPRINT_VALUE = false;
		bool bSet_INDEX = false;
		while (true)  {
			__oScanner.ScanWhitespaces();
			// Prepare(16) matches the longest test, BLUEPRINT-VALUE, which reads 16 characters
			// starting at CurrentPos: the 15-letter name and the character after it.
			__oScanner.Prepare(16);
			__oScanner.AttrName = "DEST";
			// Names are tried in a fixed order. Each test first checks the second character, then
			// compares packed words whose subtractions OR to zero only on a full match. The match
			// includes the character after the name, so DEST advances CurrentPos by 5.
			if (*((ushort*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) == 'E' && 0 == ((*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos))) - 23644254530502724L) | (*((ushort*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 4))) - 61))) {	// (-Inner*)
				__oScanner.CurrentPos += 5;
				if (bSet_DEST)
					throw new XmlScanException(Error.AttrTwice, "DEST", __oScanner.LineHint);
				__oElement.m_DEST = (ValreRex.ASLL.ATP_DEFINITION__SUBTYPES_ENUM) __oScanner.ScanVariant(global::ValreRex.ASLL.EnumNames.ATP_DEFINITION__SUBTYPES_ENUM) ;
				bSet_DEST = true;
			}
			else {
				__oScanner.AttrName = "S";
				// A single-letter name is matched with one 32-bit read covering the letter and the
				// character after it, so the position advances by 2.
				if (*((uint*)(__oScanner.Data_P2 + 2 * (__oScanner.CurrentPos))) == 3997779u) {	// (32) -- S
					__oScanner.CurrentPos += 2;
					if (bSet_m_S)
						throw new XmlScanException(Error.AttrTwice, "S", __oScanner.LineHint);
					__oElement.m_S = __oScanner.ScanAttr();
					bSet_m_S = true;
				}
				else {
					__oScanner.AttrName = "T";
					if (*((uint*)(__oScanner.Data_P2 + 2 * (__oScanner.CurrentPos))) == 3997780u) {	// (32) -- T
						__oScanner.CurrentPos += 2;
						if (bSet_m_T)
							throw new XmlScanException(Error.AttrTwice, "T", __oScanner.LineHint);
						__oElement.m_T = __oScanner.ScanAttr();
						bSet_m_T = true;
					}
					else {
						__oScanner.AttrName = "BASE";
						if (*((ushort*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) == 'A' && 0 == ((*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos))) - 19422129879580738L) | (*((ushort*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 4))) - 61))) {	// (-Inner*)
							__oScanner.CurrentPos += 5;
							if (bSet_BASE)
								throw new XmlScanException(Error.AttrTwice, "BASE", __oScanner.LineHint);
							__oElement.m_BASE = __oScanner.ScanAttr();
							bSet_BASE = true;
						}
						else {
							__oScanner.AttrName = "BLUEPRINT-VALUE";
							if (*((ushort*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) == 'L' && 0 == ((*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos))) - 19422138470236226L) | (*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 4))) - 21955361721417808L) | (*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 8))) - 18296242856329300L) | (*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 12))) - 17170269937664076L))) {	// (-Inner*)
								__oScanner.CurrentPos += 16;
								if (bSet_BLUEPRINT_VALUE)
									throw new XmlScanException(Error.AttrTwice, "BLUEPRINT-VALUE", __oScanner.LineHint);
								__oElement.m_BLUEPRINT_VALUE = __oScanner.ScanAttr();
								bSet_BLUEPRINT_VALUE = true;
							}
							else {
								__oScanner.AttrName = "INDEX";
								if (*((ushort*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) == 'N' && 0 == ((*((long*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos))) - 19422065455923273L) | (*((uint*) (__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 4))) - 3997784u))) {	// (-Inner*)
									__oScanner.CurrentPos += 6;
									if (bSet_INDEX)
										throw new XmlScanException(Error.AttrTwice, "INDEX", __oScanner.LineHint);
									__oElement.m_INDEX = __oScanner.ScanAttr();
									bSet_INDEX = true;
								}
								else {
									// An unmatched name ends the loop only at '>' or '/>'.
									// Anything else is skipped through UnintrestingAttr, and the
									// loop tries again.
									if (*((ushort*) (__oScanner.Data_P2 + 2 * (__oScanner.CurrentPos))) == '>' ||
									(*((ushort*) (__oScanner.Data_P2 + 2 * (__oScanner.CurrentPos))) == '/' && *((ushort*) (__oScanner.Data_P2 + 2 * (__oScanner.CurrentPos + 1))) == '>'))
									{
										break;
									}
									__oScanner.UnintrestingAttr();
								}
							}
						}
					}
				}
			}
		}
		__oScanner.AttrName = null;

		// DEST is the one required attribute; if it is absent, AttrMissing is thrown naming this
		// element type.
		if (!bSet_DEST)
		{
			throw new XmlScanException(Error.AttrMissing, "ACL-OBJECT-SETOBJECT-DEFINITION-REFSOBJECT-DEFINITION-REF", __oScanner.LineHint);
		}

		bScanEndTag = true;
		// Here the '>' test runs after the attribute loop, so it ends the start tag after any
		// attributes rather than right after the name.
		if (*((ushort*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) == '>') {	// (VarLenNameOnly)
			__oScanner.CurrentPos++;
		}
		else {
			bScanEndTag = __oScanner.ScanStartTagSuffix(); 
		}
		if (bScanEndTag) {
			string st1;
			// The text is the ScanProcessor result followed by the character data; if both are
			// null, the value becomes an empty string.
			st1 = __oScanner.ScanProcessor();
			__oElement.m_Value = st1 + __oScanner.ScanCharacterData();
			__oScanner.ScanUninterestingTags();
		}
		else {
			// Without content only ScanUninterestingTags runs, so m_Value stays null.
			__oScanner.ScanUninterestingTags();
		}
		return __oElement;
	} // ACL_OBJECT_SETOBJECT_DEFINITION_REFSOBJECT_DEFINITION_REF_FromXml

#endregion
}

}
