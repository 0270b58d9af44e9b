/*
 * Maps an XML element whose children are AUTOSAR-ENGINEERING-OBJECT elements onto a list of
 * AUTOSAR_ENGINEERING_OBJECT instances, in both directions. Writing emits the start tag, then each
 * non-null entry through its own ToXml with matching tag and type names, then the end tag. Parsing
 * runs from the string-based FromXml through an XmlStreamScanner into the internal routine. That
 * routine takes the scanner positioned just after the element name, returns the filled object, and
 * reports through bScanEndTag whether the start tag opened content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETENGINEERING_OBJECTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
public partial class ACL_OBJECT_SETENGINEERING_OBJECTS 
{
#region Attributes

	/// <summary>
	/// ENGINEERING-OBJECTS member
	/// </summary>
	protected System.Collections.Generic.List<ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT> m_AUTOSAR_ENGINEERING_OBJECT;
	/// <summary>
	/// Left null when no child element was parsed, so callers must check for null rather than for
	/// an empty list.
	/// </summary>
	public System.Collections.Generic.List<ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT> AUTOSAR_ENGINEERING_OBJECT
	{
		get { return m_AUTOSAR_ENGINEERING_OBJECT; }
		set { this.m_AUTOSAR_ENGINEERING_OBJECT = value; }
	}

#endregion

#region XML I/O

	/// <summary>
	/// Performs an Xml-Serialization into the sbXml buffer
	/// </summary>
	/// <param name="sbXml">Xml-Buffer</param>
	/// <param name="sTag">Name of enclosing Xml-Tag</param>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		// Adds the trailing line break that ToXml_Temp2 leaves out.
		ToXml_Temp2(sbXml, sTag);
		sbXml.Append("\r\n");
	}
	internal void ToXml_Temp2(XmlStreamWriter sbXml, string sTag)
	{
		int i0 = 5 + sTag.Length;
		sbXml.AddLength((uint)i0);

		sbXml.Append("<");
		sbXml.Append(sTag);
		sbXml.Append(">\r\n");

		// Nothing is written between the tags for a null list, and null entries are skipped
		// without leaving a placeholder.
		if (this.m_AUTOSAR_ENGINEERING_OBJECT != null)
		{
			foreach (ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT __oAUTOSAR_ENGINEERING_OBJECT in this.m_AUTOSAR_ENGINEERING_OBJECT)
			{
				if (__oAUTOSAR_ENGINEERING_OBJECT!=null)
					__oAUTOSAR_ENGINEERING_OBJECT.ToXml(sbXml, "AUTOSAR-ENGINEERING-OBJECT", "AUTOSAR-ENGINEERING-OBJECT");
			}
		}

		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append('>');
	}
	public static ValreRex.ASLL.ACL_OBJECT_SETENGINEERING_OBJECTS FromXml(string sXml)
	{
		using (XmlScanner __oScanner=new XmlScanner(sXml, "ENGINEERING-OBJECTS", false))
		{
			 bool __bScanEndTag;
			return ACL_OBJECT_SETENGINEERING_OBJECTS_FromXml_Temp2(__oScanner, out __bScanEndTag);
		}
	}
	internal static unsafe ValreRex.ASLL.ACL_OBJECT_SETENGINEERING_OBJECTS ACL_OBJECT_SETENGINEERING_OBJECTS_FromXml_Temp2(XmlScanner __oScanner, out bool bScanEndTag)
	{
		ValreRex.ASLL.ACL_OBJECT_SETENGINEERING_OBJECTS __oElement = new ValreRex.ASLL.ACL_OBJECT_SETENGINEERING_OBJECTS();

		 bScanEndTag = true;
		// A '>' right after the name ends a start tag without attributes. Any other character is
		// left to ScanStartTagSuffix, and a false result from it skips child parsing entirely.
		if (*((ushort*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) == '>') {	// (VarLenNameOnly - No Attrs)
			__oScanner.CurrentPos++;
		}
		else {
			bScanEndTag = __oScanner.ScanStartTagSuffix(); 
		}
		if (bScanEndTag) {
			__oScanner.CurrentTagIx++;
			// The open-tag stack holds the expected child name while the loop runs and is popped
			// after it.
			__oScanner.OpenTags[__oScanner.CurrentTagIx] = "AUTOSAR-ENGINEERING-OBJECT";
			while (true) {
				__oScanner.ScanWhitespaces();
				__oScanner.Prepare(28);

				// Matches '<' followed by the 26-letter child name, which is 27 characters, so
				// IsTagNameEnd(27) checks the character after it; that is why Prepare(28) is
				// requested first. The quick checks on the first two characters run before the
				// packed 64-bit comparisons, which must all subtract to zero.
				if (*((ushort*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) == '<' && *((ushort*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) == 'A' &&
					0 == ((*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) - 22236883942965313L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 5))) - 12666726143557715L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 9))) - 20547978247667781L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 13))) - 23081244447539278L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 17))) - 12666678899769417L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 21))) - 19422091224940623L) | (*((uint*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 25))) - 5505091u)) && __oScanner.IsTagNameEnd(27))
			{
					__oScanner.CurrentPos += 27;

					// The list is created only on the first match.
					if (__oElement.m_AUTOSAR_ENGINEERING_OBJECT == null)
					{
						__oElement.m_AUTOSAR_ENGINEERING_OBJECT = new System.Collections.Generic.List<ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT>();
					}
					{	// scan a class instance
						 bool ooo_0;
						// The child routine continues from CurrentPos, now just past the child's
						// name, and its flag says whether a closing tag follows.
						__oElement.m_AUTOSAR_ENGINEERING_OBJECT.Add(ValreRex.ASLL.AUTOSAR_ENGINEERING_OBJECT.AUTOSAR_ENGINEERING_OBJECT_FromXml_Temp2(__oScanner, out ooo_0));



						if (ooo_0)
						{	// scan the end tag of a class instance
							__oScanner.Prepare(29);

							// The closing tag must be '</' plus the same name, 28 characters.
							// Anything else goes to UnexpectedTag, and a character other than '>'
							// after it goes to UnexpectedEndTag.
							if (0 != ((*((uint*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) - 3080252u) |
								(*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 2))) - 22236883942965313L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 6))) - 12666726143557715L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 10))) - 20547978247667781L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 14))) - 23081244447539278L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 18))) - 12666678899769417L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 22))) - 19422091224940623L) | (*((uint*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 26))) - 5505091u)))
							{
								__oScanner.UnexpectedTag("AUTOSAR-ENGINEERING-OBJECT");
							}
							__oScanner.CurrentPos += 28;

							if (*((ushort*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) == '>') {	// (VarLenNameOnly - No Attrs)
								__oScanner.CurrentPos++;
							}
							else {
								__oScanner.UnexpectedEndTag();
							}
						}
					}

					continue;
				}

				// Whitespace followed by anything other than this child tag, including the
				// container's own end tag, leaves the loop.
				break;
			}
			if (__oElement.m_AUTOSAR_ENGINEERING_OBJECT!=null)
				__oElement.m_AUTOSAR_ENGINEERING_OBJECT.TrimExcess();
			__oScanner.CurrentTagIx--;

			// A missing or different end tag is passed to ScanUninterestingTags.
			if (!__oScanner.ScanEndTag("ENGINEERING-OBJECTS")) {
				__oScanner.ScanUninterestingTags();
			}
		}
		else {
			__oScanner.ScanUninterestingTags();
		}
		return __oElement;
	} // ACL_OBJECT_SETENGINEERING_OBJECTS_FromXml

#endregion
}

}
