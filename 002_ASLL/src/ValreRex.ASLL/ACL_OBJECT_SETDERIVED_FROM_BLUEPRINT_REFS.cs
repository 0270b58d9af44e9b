/*
 * Reads and writes an XML element that holds a sequence of DERIVED-FROM-BLUEPRINT-REF child
 * elements, all kept in one list field. Writing emits the opening tag, then each non-null list
 * entry through that entry's own ToXml, then the closing tag. Parsing starts in the string-based
 * FromXml, which builds an XmlStreamScanner and hands it to the internal routine. That routine
 * expects the scanner's position to sit just after the element name, reports through bScanEndTag
 * whether the start tag opened content, and keeps the scanner's open-tag stack balanced while the
 * children are parsed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
public partial class ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS 
{
#region Attributes

	/// <summary>
	/// DERIVED-FROM-BLUEPRINT-REFS member
	/// </summary>
	protected System.Collections.Generic.List<ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF> m_DERIVED_FROM_BLUEPRINT_REF;
	/// <summary>
	/// Stays null until at least one child element is parsed or a list is assigned, so an element
	/// with no children reads back as null rather than as an empty list.
	/// </summary>
	public System.Collections.Generic.List<ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF> DERIVED_FROM_BLUEPRINT_REF
	{
		get { return m_DERIVED_FROM_BLUEPRINT_REF; }
		set { this.m_DERIVED_FROM_BLUEPRINT_REF = value; }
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
		// ToXml_Temp2 writes the element without a trailing line break, and this wrapper adds one.
		ToXml_Temp2(sbXml, sTag);
		sbXml.Append("\r\n");
	}
	internal void ToXml_Temp2(XmlStreamWriter sbXml, string sTag)
	{
		// Passes 5 plus the tag length to AddLength before anything is appended; the children are
		// not counted in this figure.
		int i0 = 5 + sTag.Length;
		sbXml.AddLength((uint)i0);

		sbXml.Append("<");
		sbXml.Append(sTag);
		sbXml.Append(">\r\n");

		// A null list writes an empty element, and null entries inside the list are skipped, so
		// either case reads back as a null list.
		if (this.m_DERIVED_FROM_BLUEPRINT_REF != null)
		{
			foreach (ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF __oDERIVED_FROM_BLUEPRINT_REF in this.m_DERIVED_FROM_BLUEPRINT_REF)
			{
				if (__oDERIVED_FROM_BLUEPRINT_REF!=null)
					__oDERIVED_FROM_BLUEPRINT_REF.ToXml(sbXml, "DERIVED-FROM-BLUEPRINT-REF", "ACL-OBJECT-SETDERIVED-FROM-BLUEPRINT-REFSDERIVED-FROM-BLUEPRINT-REF");
			}
		}

		sbXml.Append("</");
		sbXml.Append(sTag);
		sbXml.Append('>');
	}
	public static ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS FromXml(string sXml)
	{
		// The scanner is disposed once parsing ends, and the end-tag flag returned by the routine
		// is not used at this level.
		using (XmlScanner __oScanner=new XmlScanner(sXml, "DERIVED-FROM-BLUEPRINT-REFS", false))
		{
			 bool __bScanEndTag;
			return ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS_FromXml_Temp2(__oScanner, out __bScanEndTag);
		}
	}
	/// <summary>
	/// Precondition: CurrentPos points just after the element name in the start tag. A '&gt;' there
	/// means a plain start tag with content to scan. Otherwise ScanStartTagSuffix decides, and its
	/// result is both returned through bScanEndTag and used to choose between parsing children and
	/// calling ScanUninterestingTags.
	/// </summary>
	internal static unsafe ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS_FromXml_Temp2(XmlScanner __oScanner, out bool bScanEndTag)
	{
		ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS __oElement = new ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS();

		 bScanEndTag = true;
		if (*((ushort*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) == '>') {	// (VarLenNameOnly - No Attrs)
			__oScanner.CurrentPos++;
		}
		else {
			bScanEndTag = __oScanner.ScanStartTagSuffix(); 
		}
		if (bScanEndTag) {
			__oScanner.CurrentTagIx++;
			// Pushes the child tag name onto the scanner's open-tag stack while the loop runs; the
			// decrement after the loop must stay paired with this increment.
			__oScanner.OpenTags[__oScanner.CurrentTagIx] = "DERIVED-FROM-BLUEPRINT-REF";
			while (true) {
				__oScanner.ScanWhitespaces();
				// Prepare(28) covers what the test below reads: '<' plus the 26-letter name span
				// 27 characters from CurrentPos, and IsTagNameEnd(27) looks at one more.
				__oScanner.Prepare(28);

				// The single-character checks reject most tags cheaply. The packed words are
				// subtracted from constants and OR-ed, so the result is zero only when every word
				// matches. IsTagNameEnd then stops a longer name with the same prefix from
				// matching, and any other content ends the loop.
				if (*((ushort*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) == '<' && *((ushort*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) == 'D' &&
					0 == ((*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 1))) - 20548025491718212L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 5))) - 12666666014277718L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 9))) - 21673912514510918L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 13))) - 23925699442245677L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 17))) - 20548025492439109L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 21))) - 23081141369307214L) | (*((uint*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 25))) - 4587589u)) && __oScanner.IsTagNameEnd(27))
			{
					__oScanner.CurrentPos += 27;

					if (__oElement.m_DERIVED_FROM_BLUEPRINT_REF == null)
					{
						__oElement.m_DERIVED_FROM_BLUEPRINT_REF = new System.Collections.Generic.List<ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF>();
					}
					{	// scan a class instance
						 bool ooo_0;
						__oElement.m_DERIVED_FROM_BLUEPRINT_REF.Add(ValreRex.ASLL.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF.ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFSDERIVED_FROM_BLUEPRINT_REF_FromXml_Temp2(__oScanner, out ooo_0));



						// When the child routine reports content, its closing tag is matched here.
						// '</' plus the 26-letter name is 28 characters, and position 28 must hold
						// '>', hence Prepare(29).
						if (ooo_0)
						{	// scan the end tag of a class instance
							__oScanner.Prepare(29);

							if (0 != ((*((uint*)(__oScanner.Data_P2 + 2*__oScanner.CurrentPos)) - 3080252u) |
								(*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 2))) - 20548025491718212L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 6))) - 12666666014277718L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 10))) - 21673912514510918L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 14))) - 23925699442245677L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 18))) - 20548025492439109L) | (*((long*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 22))) - 23081141369307214L) | (*((uint*)(__oScanner.Data_P2 + 2*(__oScanner.CurrentPos + 26))) - 4587589u)))
							{
								__oScanner.UnexpectedTag("DERIVED-FROM-BLUEPRINT-REF");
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

				break;
			}
			// Drops spare list capacity once all children are read.
			if (__oElement.m_DERIVED_FROM_BLUEPRINT_REF!=null)
				__oElement.m_DERIVED_FROM_BLUEPRINT_REF.TrimExcess();
			__oScanner.CurrentTagIx--;

			// If the container's own end tag is not found, parsing falls back to
			// ScanUninterestingTags.
			if (!__oScanner.ScanEndTag("DERIVED-FROM-BLUEPRINT-REFS")) {
				__oScanner.ScanUninterestingTags();
			}
		}
		else {
			__oScanner.ScanUninterestingTags();
		}
		return __oElement;
	} // ACL_OBJECT_SETDERIVED_FROM_BLUEPRINT_REFS_FromXml

#endregion
}

}
