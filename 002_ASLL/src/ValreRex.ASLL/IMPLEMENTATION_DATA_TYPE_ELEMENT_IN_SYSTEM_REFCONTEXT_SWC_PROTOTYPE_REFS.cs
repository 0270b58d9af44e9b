/*
 * Holds a list of CONTEXT-SWC-PROTOTYPE-REF children and converts it to and from XML. ToXml writes
 * a bare start tag, each non-null child, then the closing tag. The parser pushes the child name
 * onto the scanner path and repeatedly matches a child start tag by packed comparison. It
 * delegates each child to that child's reader and checks the child's closing tag. It stops at the
 * first input that is not a child tag, then pops the path.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS
	{
		/// <summary>
		/// This list stays null until the first child is parsed or a list is assigned.
		/// </summary>
		protected List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF>
			m_CONTEXT_SWC_PROTOTYPE_REF;
		public List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF>
			CONTEXT_SWC_PROTOTYPE_REF
		{
			get => m_CONTEXT_SWC_PROTOTYPE_REF;
			set => m_CONTEXT_SWC_PROTOTYPE_REF = value;
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS(sbXml, sTag);
			sbXml.WriteLine();
		}
		internal void ToXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS(XmlStreamWriter sbXml,
			string sTag)
		{
			// Only the wrapper's own tag is reserved here, and each child reserves its own room.
			int capacity = 5 + sTag.Length;
			sbXml.IncreaseCapacity((uint) capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.WriteLine();
// A null list or null entries simply produce nothing, leaving an empty wrapper element.
if (m_CONTEXT_SWC_PROTOTYPE_REF != null) {
foreach (IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF element in m_CONTEXT_SWC_PROTOTYPE_REF)
{
	if (element != null) {
		element.ToXml(sbXml, "CONTEXT-SWC-PROTOTYPE-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-SWC-PROTOTYPE-REFSCONTEXT-SWC-PROTOTYPE-REF");
	}
}
}
			sbXml.WriteClosingTag(sTag);
		}
		
			
		public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS FromXml(string sXml)
		{
			using (XmlStreamReader scanner = new XmlStreamReader(sXml, "CONTEXT-SWC-PROTOTYPE-REFS", false))
			{
				bool bScanEndTag;
				return FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS(scanner,
					out bScanEndTag);
			}
		}
		internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS(
			XmlStreamReader s,
			out bool bScanEndTag)
		{
			IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS result = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS();
			// No attributes are expected, so the start tag ends at '>' or is handed to
			// ScanEndOfStartTag.
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.p + s.nIndex * 2) == 62 /* '>' */)
				++s.nIndex;
			else
				bScanEndTag = s.ScanEndOfStartTag();

			if (bScanEndTag)
			{
				// The path entry pushed here must be matched by the decrement after the loop, or
				// the scanner path stays one level too deep.
				s.nPathLength++;
				s.pPath[s.nPathLength] = "CONTEXT-SWC-PROTOTYPE-REF";
				while (true)
				{
					s.SkipWhiteSpace();
					// The 27 covers the 26 characters compared from nIndex plus the one checked by
					// KeyIs26.
					s.Scan(27U);
					// The '<' and first-letter tests filter quickly before the packed compare,
					// which is zero only when every read equals its constant.
					if (*(ushort*)((byte*)s.p + s.nIndex * 2) == 60 /* '<' */ &&
					    *(ushort*)((byte*)s.p + (s.nIndex + 1U) * 2) == 67 /* 'C' */ &&
					    ((*(long*)((byte*)s.p + (s.nIndex + 1U) * 2) - 23644233056321603L |
					      *(long*)((byte*)s.p + (s.nIndex + 5U) * 2) - 12666734734999621L |
					      *(long*)((byte*)s.p + (s.nIndex + 9U) * 2) - 12666661720490067L |
					      *(long*)((byte*)s.p + (s.nIndex + 13U) * 2) - 23644237351485520L |
					      *(long*)((byte*)s.p + (s.nIndex + 17U) * 2) - 22518380394446927L |
					      *(long*)((byte*)s.p + (s.nIndex + 21U) * 2) - 19422125583302725L |
					      *(ushort*)((byte*)s.p + (s.nIndex + 25U) * 2) - (uint) 'F') == 0L &&
					     s.KeyIs26(26U)))
					{
						s.nIndex += 26U;
						// The list is created lazily, so an element with no children keeps it
						// null.
						if (result.m_CONTEXT_SWC_PROTOTYPE_REF == null)
							result.m_CONTEXT_SWC_PROTOTYPE_REF = new List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF>();
						bool bScanEndTag2;
						result.m_CONTEXT_SWC_PROTOTYPE_REF.Add(IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF.FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF(s, out bScanEndTag2));
						// When the child had content, its closing tag must follow. The packed
						// compare spans 27 characters, and a mismatch calls ScanError with the
						// child name.
						if (bScanEndTag2)
						{
							s.Scan(28U);
							if (((*(uint*)((byte*)s.p + s.nIndex * 2) - 3080252U |
							      *(long*)((byte*)s.p + (s.nIndex + 2U) * 2) - 23644233056321603L |
							      *(long*)((byte*)s.p + (s.nIndex + 6U) * 2) - 12666734734999621L |
							      *(long*)((byte*)s.p + (s.nIndex + 10U) * 2) - 12666661720490067L |
							      *(long*)((byte*)s.p + (s.nIndex + 14U) * 2) - 23644237351485520L |
							      *(long*)((byte*)s.p + (s.nIndex + 18U) * 2) - 22518380394446927L |
							      *(long*)((byte*)s.p + (s.nIndex + 22U) * 2) - 19422125583302725L |
							      *(ushort*)((byte*)s.p + (s.nIndex + 26U) * 2) - (uint) 'F') != 0L))
							{
								s.ScanError("CONTEXT-SWC-PROTOTYPE-REF");
							}

							// This skips the matched closing name, then consumes '>' or lets
							// ScanEndTag finish the tag.
							s.nIndex += 27U;
							if (*(ushort*)((byte*)s.p + s.nIndex * 2) == 62 /* '>' */)
								++s.nIndex;
							else
								s.ScanEndTag();
						}
					}
					else
						break;
				}
// This shrinks the list capacity to its count once no more children can be added.
if (result.m_CONTEXT_SWC_PROTOTYPE_REF != null) { result.m_CONTEXT_SWC_PROTOTYPE_REF.TrimExcess(); }
				s.nPathLength--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();

			return result;
		}
	}
}
