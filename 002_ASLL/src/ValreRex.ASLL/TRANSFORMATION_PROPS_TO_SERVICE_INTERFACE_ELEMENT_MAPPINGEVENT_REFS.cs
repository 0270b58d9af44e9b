/*
 * Reads and writes a container element whose content is a list of EVENT-REF children. FromXml
 * wraps the string in a scanner and passes it to FromXml_internal. That method loops over matching
 * child start tags, hands each one to the child type's FromXml_internal, and then consumes the
 * child's end tag itself. ToXml writes the start tag, each non-null child under the EVENT-REF tag,
 * the end tag and a trailing line break.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS
	{
		/// <summary>
		/// Stays null unless at least one child was parsed, because the parser creates the list
		/// only on the first match; callers must handle null.
		/// </summary>
		protected List<ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF> m_EVENT_REF;

		public List<ValreRex.ASLL.TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF> EVENT_REF {
			get {
				return m_EVENT_REF;
			}
			set {
				m_EVENT_REF = value;
			}
		}

		/// <summary>
		/// Public entry point; it adds CR LF after the element, which ToXmlInternal alone does not
		/// write.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#region js
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			this.ToXmlInternal(sbXml, sTag);
			
			#region trace
			sbXml.Write('\r', '\n');
			#endregion

		}
		
		/* This is the non-virtual method ToXml equivalent to the original virtual one, it is intended to spare virtual calls from nonlocal code */
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Size hint covers only the container's own markup and tag; the children's text is not
			// counted.
			int iLength = 5 + sTag.Length;
			sbXml.PreAllocate((uint) iLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list or null entries are skipped, so an empty container still gets both tags.
			if (m_EVENT_REF != null) {
				foreach (TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF item in m_EVENT_REF)
					if (item != null) {
						// Passing the child's own type name as sType makes the child leave out its
						// xsi:type attribute.
						item.ToXml(sbXml, "EVENT-REF", "TRANSFORMATION-PROPS-TO-SERVICE-INTERFACE-ELEMENT-MAPPINGEVENT-REFSEVENT-REF");
					}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS FromXml(string sXml)
		{
			#region js
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			#region Record record
			// The scanner is disposed when parsing ends, including when a scan exception is
			// thrown.
			using (Reader s = new Reader(sXml, "EVENT-REFS", false)) {
				bool bScanEndTag;
				return FromXml_internal(s, out bScanEndTag);
			}
			#endregion

		}
		

		/// <summary>
		/// Expects the scanner just past the element name. bScanEndTag comes back false when the
		/// element closes without content, so the caller must not look for an end tag.
		/// </summary>
		internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS FromXml_internal(Reader s, out bool bScanEndTag)
		{
			TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS Item = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS();
			bScanEndTag = true;

			// A '>' directly after the name is consumed here; any other closing form is left to
			// the scanner.
			if (s.ReadUIntAscii() == '>') {
				s.m_i++;
			}
			else {
				bScanEndTag = s.ReadWhiteSpaceThenTagClose();
			}
				

			if (bScanEndTag)
			{
				#region links field
				// Push the expected child tag so that CompareDepthTag can check it; it is popped
				// again after the loop.
				++s.m_iDepth;
				s.m_arrTags[s.m_iDepth] = "EVENT-REF";
				while(true)
				{
					s.SkipWhiteSpaceAndCommentAndPI();
					
					s.EnsureLength(11);
					// EnsureLength(11) keeps the wide reads inside the buffer. Any other content,
					// such as a different element, text or the closing tag, ends the loop.
					if (s.ReadUIntAscii() == '<' && s.ReadUIntAscii(1) == 'E' && (s.ReadULong(1) ^ (ulong) 21955344541810757 | s.ReadULong(5) ^ (ulong) 19422125583302740 | (s.ReadUIntAscii(9) ^ 'F')) == 0 && s.CompareDepthTag(10))
					{
						// Skip '<' and the 9-character name; the child parser starts at its
						// attributes.
						s.m_i += 10;
						
						if (Item.m_EVENT_REF == null)
							Item.m_EVENT_REF = new List<TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF>();
						bool bSETracking;
						Item.m_EVENT_REF.Add(TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFSEVENT_REF.FromXml_internal(s, out bSETracking));
						// When the child had content, this method must match '</EVENT-REF' itself,
						// or it throws the expected-end-tag error.
						if (bSETracking)
						{
							s.EnsureLength(12);
							if ((s.ReadUInt() ^ (uint) 3080252 | s.ReadULong(2) ^ (ulong) 21955344541810757 | s.ReadULong(6) ^ (ulong) 19422125583302740 | (s.ReadUIntAscii(10) ^ 'F')) != 0)
								s.ThrowXmlScanExpectedEndTag("EVENT-REF");

							// Skip '</' plus the name: 2 + 9 = 11 characters.
							s.m_i += 11;
							if (s.ReadUIntAscii() == '>') {
								s.m_i++;
							}
							else {
								s.ReadEndTagClose();
							}
						}
					}
					else 
						break;
				}
				
				
				// Release spare list capacity once no more children can be added.
				if (Item.m_EVENT_REF != null) 
					Item.m_EVENT_REF.TrimExcess();
				
				#endregion

				#region assert
				// Pop the child tag so that the enclosing parser's depth checks see its own tag
				// again.
				s.m_iDepth--;
				s.SkipWhiteSpaceAndCommentAndPI();
				#endregion
				

			} /* bScanEndTag */
			else {
				s.SkipWhiteSpaceAndCommentAndPI();
			}
			return Item;
		} /* TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS.FromXml */

	} /* class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGEVENT_REFS */
}
