/*
 * Parses and writes a container element whose children are SHORT-NAME-FRAGMENT elements, kept in a
 * list. FromXml opens a scanner on the string and calls FromXml_internal. That method pushes the
 * child tag onto the scanner's depth stack, reads each child through
 * SHORT_NAME_FRAGMENT.FromXml_internal, verifies each child's end tag when one is expected, and
 * pops the depth. ToXml emits the start tag, the non-null children and the end tag, then a line
 * break.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first child is parsed; an element with no children leaves it null.
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return m_SHORT_NAME_FRAGMENT;
			}
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// Public writer; unlike ToXmlInternal, it ends the element with CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#region js
			JSInstrument.Check();
			#endregion

			this.ToXmlInternal(sbXml, sTag);
			
			#region trace
			sbXml.Write('\r', '\n');
			#endregion

		}
		
		/* This is the non-virtual method ToXml equivalent to the original virtual one, it is intended to spare virtual calls from nonlocal code */
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space only for the container's tags; the fragments' own output is not
			// included.
			int iLength = 5 + sTag.Length;
			sbXml.PreAllocate((uint) iLength);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
					if (item != null) {
						// The child's tag and type name are the same, so the fragment omits
						// xsi:type.
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			#region js
			JSInstrument.Check();
			#endregion

			#region Record record
			// The scanner is created for the expected root tag and released by the using block.
			using (Reader s = new Reader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return FromXml_internal(s, out bScanEndTag);
			}
			#endregion

		}
		

		/// <summary>
		/// Starts just after the element name and returns bScanEndTag false for an element closed
		/// without content, so that nothing more is read for it.
		/// </summary>
		internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_internal(Reader s, out bool bScanEndTag)
		{
			TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS Item = new TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			if (s.ReadUIntAscii() == '>') {
				s.m_i++;
			}
			else {
				bScanEndTag = s.ReadWhiteSpaceThenTagClose();
			}
				

			if (bScanEndTag)
			{
				#region links field
				++s.m_iDepth;
				// CompareDepthTag checks the child tag recorded here; the entry is popped after
				// the loop.
				s.m_arrTags[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWhiteSpaceAndCommentAndPI();
					
					s.EnsureLength(21);
					// EnsureLength(21) keeps these reads in bounds. If the next token is not this
					// child start tag, the loop exits.
					if (s.ReadUIntAscii() == '<' && s.ReadUIntAscii(1) == 'S' && (s.ReadULong(1) ^ (ulong) 23081287397408851 | s.ReadULong(5) ^ (ulong) 18296208496590932 | s.ReadULong(9) ^ (ulong) 19703441647796301 | s.ReadULong(13) ^ (ulong) 21673878153658450 | s.ReadUInt(17) ^ (uint) 5111877 | (s.ReadUIntAscii(19) ^ 'T')) == 0 && s.CompareDepthTag(20))
					{
						// Skip '<' and the 19-character name: 1 + 19 = 20.
						s.m_i += 20;
						
						if (Item.m_SHORT_NAME_FRAGMENT == null)
							Item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bSETracking;
						Item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_internal(s, out bSETracking));
						// For a child with content, '</SHORT-NAME-FRAGMENT' must follow, or an
						// expected-end-tag error is thrown.
						if (bSETracking)
						{
							s.EnsureLength(22);
							if ((s.ReadUInt() ^ (uint) 3080252 | s.ReadULong(2) ^ (ulong) 23081287397408851 | s.ReadULong(6) ^ (ulong) 18296208496590932 | s.ReadULong(10) ^ (ulong) 19703441647796301 | s.ReadULong(14) ^ (ulong) 21673878153658450 | s.ReadUInt(18) ^ (uint) 5111877 | (s.ReadUIntAscii(20) ^ 'T')) != 0)
								s.ThrowXmlScanExpectedEndTag("SHORT-NAME-FRAGMENT");

							// Skip '</' and the name: 2 + 19 = 21 characters.
							s.m_i += 21;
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
				
				
				// Trims spare capacity after the last child has been added.
				if (Item.m_SHORT_NAME_FRAGMENT != null) 
					Item.m_SHORT_NAME_FRAGMENT.TrimExcess();
				
				#endregion

				#region assert
				// Restore the previous depth so that the outer element's checks apply again.
				s.m_iDepth--;
				s.SkipWhiteSpaceAndCommentAndPI();
				#endregion
				

			} /* bScanEndTag */
			else {
				s.SkipWhiteSpaceAndCommentAndPI();
			}
			return Item;
		} /* TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml */

	} /* class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGSHORT_NAME_FRAGMENTS */
}
