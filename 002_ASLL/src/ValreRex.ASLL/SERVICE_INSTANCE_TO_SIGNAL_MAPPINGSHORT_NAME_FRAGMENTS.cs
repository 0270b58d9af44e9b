/*
 * Two partial classes each wrap one optional list of child elements and convert it to and from XML
 * text. Writing emits an opening tag, each non-null child under a fixed child tag, then the
 * closing tag. Reading works on a shared XmlStreamReader: it pushes the expected child tag onto
 * the reader's tag stack, reads children until the next element is not that child, then pops the
 * stack. The two classes differ only in their tag names and child types.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>The class represents the arxml element SHORT-NAME-FRAGMENTS within the dialect 4.2.2</summary>
	public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS {
		#region Properties
		/// <summary>
		/// recursed (infinite) list for SHORT_NAME_FRAGMENT
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// May be null; a null list and an empty list both serialize to an element with no
		/// children.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region Serialization
		/// <summary>Converts the object into its Xml representation</summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Public entry point: requires the toolbox instance, then adds a line break after the
			// closing tag, which ToXmlInternal leaves to its caller.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag);
			sbXml.append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
			// Reserves writer capacity before the tags are written; for the tag
			// "SHORT-NAME-FRAGMENTS" (20 characters) this asks for 25.
			int iFooter = 5 + sTag.Length;
			sbXml.checkFlushsizeCapacity((uint)iFooter);
			sbXml.append('<');
			sbXml.append(sTag);
			sbXml.append('>', '\r', '\n');
			if (null != m_SHORT_NAME_FRAGMENT) {
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so a list holding nulls reads back shorter than it
					// was written.
					if (null != obj) obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.append("</", sTag, ">");
		}
		#endregion

		#region Deserialization
		/// <summary>Constructs the object from an Xml representation in a string</summary>
		/// <returns>SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS object</returns>
		public static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The reader is opened on the root tag name and disposed once parsing ends; the
			// end-tag flag from FromXmlInternal is not used here.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return FromXmlInternal(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the reader to stand just after the element name, inside the opening tag. The out
		/// flag tells the caller whether it must still check and consume the matching closing tag.
		/// </summary>
		internal unsafe static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStreamReader s, out bool bScanEndTag) {
			SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS obj = new SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A bare '>' means the opening tag ends here; otherwise FindNextGtWithTrailingContent
			// scans past the rest of the tag and its result decides whether any children are read.
			if (('>' == s.pSxmlstr[s.position])) { ++s.position; } else { bScanEndTag = s.FindNextGtWithTrailingContent(); }
			if (bScanEndTag) {
				// Pushes the expected child tag; the matching decrement after the loop must stay
				// paired with it, or later elements are checked against the wrong stack entry.
				++s.iPushCurrentTag;
				s.asPop[s.iPushCurrentTag] = "SHORT-NAME-FRAGMENT";
				while (true) {
					/* <SHORT-NAME-FRAGMENT> */
					s.SkipWhitespace();
					// Makes sure enough characters are buffered for the comparisons below, which
					// read ahead of position.
					s.checkInFChunkSize(21);
					// The compound comparison with FCheckString(20) tests for a child opening tag;
					// when it fails, the loop ends and the parent's closing tag is left for the
					// caller.
					if (('<' == s.pSxmlstr[s.position]) && ('S' == s.pSxmlstr[s.position + 1] && 0 ==
						*(long*)&s.pSxmlstr[s.position + 1] - 23081287397408851 && 0 == *(long*)&
						s.pSxmlstr[s.position + 5] - 18296208496590932 && 0 == *(long*)&s.pSxmlstr[s.
						position + 9] - 19703441647796301 && 0 == *(long*)&s.pSxmlstr[s.position + 13] -
						21673878153658450 && 0 == *(uint*)&s.pSxmlstr[s.position + 17] - 5111877 && 84 ==
						*(ushort*)&s.pSxmlstr[s.position + 19]) && s.FCheckString(20)) {
						// Skips '<' plus the 19-character child name, so the child parser starts
						// inside its own opening tag.
						s.position += 20;
						// The list is created only when the first child is found, so an element
						// without children leaves the property null.
						if (null == obj.m_SHORT_NAME_FRAGMENT) obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bSkipEndtag;
						obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bSkipEndtag));
						// Only when the child reports an open element is its closing tag checked
						// here; otherwise no closing tag is expected.
						if (bSkipEndtag) {
							s.checkInFChunkSize(22);
							if ((('<' != s.pSxmlstr[s.position]) || ('/' != s.pSxmlstr[s.position + 1]) || 0 !=
								*(uint*)&s.pSxmlstr[s.position] - 3080252 || 0 != *(long*)&s.pSxmlstr[s
								.position + 2] - 23081287397408851 || 0 != *(long*)&s.pSxmlstr[s.position + 6] -
								18296208496590932 || 0 != *(long*)&s.pSxmlstr[s.position + 10] - 19703441647796301 ||
								0 != *(long*)&s.pSxmlstr[s.position + 14] - 21673878153658450 || 0 != *(uint*)&
								s.pSxmlstr[s.position + 18] - 5111877 || 84 != *(ushort*)&s.pSxmlstr[s.position + 20]))
								s.ThrowException("SHORT-NAME-FRAGMENT");
							// Skips "</" plus the 19-character name, then the '>' directly or by
							// scanning for it.
							s.position += 21;
							if ('>' == s.pSxmlstr[s.position]) { ++s.position; } else { s.FindNextGt(); }
						}
					} else { // </SHORT-NAME-FRAGMENT>
							break;
					}
				}
				// Shrinks the list's capacity to its final count.
				if (null != obj.m_SHORT_NAME_FRAGMENT) obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--s.iPushCurrentTag;
				s.SkipWhitespace();
			} else { s.SkipWhitespace(); }
			return obj;
		}
		#endregion
	}


	/// <summary>The class represents the arxml element EVENT-ELEMENT-MAPPINGS within the dialect 4.2.2</summary>
	public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS {
		#region Properties
		/// <summary>
		/// recursed (infinite) list for SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING
		/// </summary>
		protected List<SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING> m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING;
		/// <summary>
		/// May be null, with the same null and empty behavior as the list in the class above.
		/// </summary>
		public List<SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING> SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING {
			get { return m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING; }
			set { m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING = value; }
		}
		#endregion

		#region Serialization
		/// <summary>Converts the object into its Xml representation</summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Same public wrapper as above: requires the toolbox, writes the element, then a line
			// break.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag);
			sbXml.append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag) {
			// Capacity reserve of tag length plus 5, as in the class above.
			int iFooter = 5 + sTag.Length;
			sbXml.checkFlushsizeCapacity((uint)iFooter);
			sbXml.append('<');
			sbXml.append(sTag);
			sbXml.append('>', '\r', '\n');
			if (null != m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING) {
				foreach (SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING obj in m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING) {
					// Null entries are dropped from the output.
					if (null != obj) obj.ToXml(sbXml, "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING", "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING");
				}
			}
			sbXml.append("</", sTag, ">");
		}
		#endregion

		#region Deserialization
		/// <summary>Constructs the object from an Xml representation in a string</summary>
		/// <returns>SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS object</returns>
		public static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// Parses a standalone string whose root is EVENT-ELEMENT-MAPPINGS.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "EVENT-ELEMENT-MAPPINGS", false)) {
				bool bScanEndTag;
				return FromXmlInternal(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same reading pattern as the fragments class, with a 57-character child tag.
		/// </summary>
		internal unsafe static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS FromXmlInternal(XmlStreamReader s, out bool bScanEndTag) {
			SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS obj = new SERVICE_INSTANCE_TO_SIGNAL_MAPPINGEVENT_ELEMENT_MAPPINGS();
			bScanEndTag = true;
			if (('>' == s.pSxmlstr[s.position])) { ++s.position; } else { bScanEndTag = s.FindNextGtWithTrailingContent(); }
			if (bScanEndTag) {
				++s.iPushCurrentTag;
				// Pushed child tag; popped again after the loop.
				s.asPop[s.iPushCurrentTag] = "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING";
				while (true) {
					/* <SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING> */
					s.SkipWhitespace();
					// Buffers enough input for the longer tag comparison that follows.
					s.checkInFChunkSize(59);
					if (('<' == s.pSxmlstr[s.position]) && ('S' == s.pSxmlstr[s.position + 1] && 0 ==
						*(long*)&s.pSxmlstr[s.position + 1] - 21955353130893395 && 0 == *(long*)&s.
						pSxmlstr[s.position + 5] - 18577541741412417 && 0 == *(long*)&s.pSxmlstr[s.position +
						9] - 19140594774507585 && 0 == *(long*)&s.pSxmlstr[s.position + 13] - 19422142764744749 &&
						0 == *(long*)&s.pSxmlstr[s.position + 17] - 19421966672068686 && 0 == *(long*)&s.
						pSxmlstr[s.position + 21] - 19422104110039116 && 0 == *(long*)&s.pSxmlstr[s.position +
						25] - 23644091322728526 && 0 == *(long*)&s.pSxmlstr[s.position + 29] - 12666687487541327 &&
						0 == *(long*)&s.pSxmlstr[s.position + 33] - 21955353130893395 && 0 == *(long*)&s.
						pSxmlstr[s.position + 37] - 23644091322204225 && 0 == *(long*)&s.pSxmlstr[s.position +
						41] - 19985028293918802 && 0 == *(long*)&s.pSxmlstr[s.position + 45] - 21955361721417797 &&
						0 == *(long*)&s.pSxmlstr[s.position + 49] - 18296204201623623 && 0 == *(long*)&s.
						pSxmlstr[s.position + 53] - 21955361721286736 && 71 == *(ushort*)&s.pSxmlstr[s.position +
						57]) && s.FCheckString(58)) {
						// Skips '<' plus the 57-character child name.
						s.position += 58;
						if (null == obj.m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING) obj.m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING = new List<SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING>();
						bool bSkipEndtag;
						// The child parser consumes the rest of its opening tag and its content,
						// and reports whether a closing tag follows.
						obj.m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING.Add(ValreRex.ASLL.SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING.FromXmlInternal(s, out bSkipEndtag));
						if (bSkipEndtag) {
							// The closing-tag check reads one character more than the opening
							// check, for the '/'.
							s.checkInFChunkSize(60);
							if ((('<' != s.pSxmlstr[s.position]) || (
								'/' != s.pSxmlstr[s.position + 1]) || 0 != *(uint*)&s.pSxmlstr[s.position]
								- 3080252 || 0 != *(long*)&s.pSxmlstr[s.position + 2] - 21955353130893395 ||
								0 != *(long*)&s.pSxmlstr[s.position + 6] - 18577541741412417 || 0 != *(long
								*)&s.pSxmlstr[s.position + 10] - 19140594774507585 || 0 != *(long*)&s.pSxmlstr
								[s.position + 14] - 19422142764744749 || 0 != *(long*)&s.pSxmlstr[s.position +
								18] - 19421966672068686 || 0 != *(long*)&s.pSxmlstr[s.position + 22] - 19422104110039116 ||
								0 != *(long*)&s.pSxmlstr[s.position + 26] - 23644091322728526 || 0 != *(long
								*)&s.pSxmlstr[s.position + 30] - 12666687487541327 || 0 != *(long*)&s.pSxmlstr
								[s.position + 34] - 21955353130893395 || 0 != *(long*)&s.pSxmlstr[s.position +
								38] - 23644091322204225 || 0 != *(long*)&s.pSxmlstr[s.position + 42] - 19985028293918802 ||
								0 != *(long*)&s.pSxmlstr[s.position + 46] - 21955361721417797 || 0 != *(long
								*)&s.pSxmlstr[s.position + 50] - 18296204201623623 || 0 != *(long*)&s.pSxmlstr
								[s.position + 54] - 21955361721286736 || 0 != *(ushort*)&s.pSxmlstr[s.position +
								58] - 71))
								s.ThrowException("SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING");
							// Skips "</" plus the 57-character name.
							s.position += 59;
							if ('>' == s.pSxmlstr[s.position]) { ++s.position; } else { s.FindNextGt(); }
						}
					} else { // </SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING>
							// Ends the loop on anything other than another child opening tag,
							// including this element's own closing tag.
							break;
					}
				}
				// A list that was never created stays null.
				if (null != obj.m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING) obj.m_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING.TrimExcess();
				--s.iPushCurrentTag;
				s.SkipWhitespace();
			} else { s.SkipWhitespace(); }
			return obj;
		}
		#endregion
	}
}
