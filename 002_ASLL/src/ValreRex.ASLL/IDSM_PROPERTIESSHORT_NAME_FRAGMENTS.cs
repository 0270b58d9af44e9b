/*
 * Three list-wrapper classes convert their child collections to and from XML text, and they share
 * one pattern. ToXml writes an opening tag, then each non-null child under a fixed child tag, then
 * the closing tag, and ends with CRLF. FromXml wraps a string in a scanner that is given a root
 * element name and hands it to the internal reader. The reader matches each child start tag by
 * comparing raw characters, lets the child type's static reader parse the body, and then consumes
 * the child's end tag. The scanner's element stack and level counter are shared state: each reader
 * pushes the child name before looping and pops it afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_PROPERTIESSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL {
	/// <summary>
	/// Holds the fragments read from or written to one SHORT-NAME-FRAGMENTS element.
	/// </summary>
	public class IDSM_PROPERTIESSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null when parsing finds no child elements, so callers must handle a null list as
		/// well as an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; }  set { m_SHORT_NAME_FRAGMENT = value; } }
		/// <summary>
		/// Public entry point for writing; hnr does the writing, and this method adds only the
		/// trailing line break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.Initialize();
			hnr(sbXml, sTag);
			sbXml.Append("\x0D\x0A");
		}

		/// <summary>
		/// Writes only the element itself, with no trailing CRLF, so a parent can place it inline.
		/// A null list, an empty list and a list of only nulls all produce just an opening and
		/// closing tag.
		/// </summary>
		internal void hnr(XmlStreamWriter sbXml, string sTag) {
			// Reserves 5 plus the tag length before appending, for example 25 for a 20-character
			// tag.
			int idx = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)idx);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\x0D\x0A");
			// Null entries are skipped rather than written as empty elements.
			if	(m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT cur in m_SHORT_NAME_FRAGMENT) {
					if (cur != null) {
						cur.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		/// <summary>
		/// Reads a standalone document; the end-tag flag from the internal reader is discarded
		/// here.
		/// </summary>
		public static IDSM_PROPERTIESSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			d.h.oop.Initialize();
			using (XmlStreamReader sXmlReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return hns(sXmlReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Starts with the scanner positioned just after the parent's tag name. Returns a new
		/// object in every case, and reports through bScanEndTag whether the element had content
		/// that was scanned up to its end tag.
		/// </summary>
		internal static IDSM_PROPERTIESSHORT_NAME_FRAGMENTS hns(XmlStreamReader s, out bool bScanEndTag) {
			IDSM_PROPERTIESSHORT_NAME_FRAGMENTS r = new IDSM_PROPERTIESSHORT_NAME_FRAGMENTS();
			unsafe {
				bScanEndTag = true;
				// A '>' right here means the start tag closed immediately, so content follows. Any
				// other character is left to bMoveToEndTag, whose result decides whether the
				// children are read.
				if (*(ushort*)(s.mc_pscpXml + s.mi_pos) == unchecked((ushort)'>')) {
						s.mi_pos++;
				}
				else {
					bScanEndTag = s.bMoveToEndTag();
				}
				// When the flag is false no children are read, and the list stays null.
				if (bScanEndTag) {
					s.mi_LevelsMax1++;
					// Pushes the expected child name so the scanner knows the current nesting
					// while the child parsers run. The matching pop comes after the loop, so an
					// early exit must not skip it.
					s.ma_XmlElementStack[s.mi_LevelsMax1] = "SHORT-NAME-FRAGMENT";
					// Each pass consumes one complete child element. The loop ends at the first
					// position that does not start with the expected child tag, such as the
					// parent's end tag.
					for (;;) {
						s.GetWhiteSpaceF();
						s.EnsureData(21);
						// Checks '<' and the first name character cheaply, then compares the
						// remaining characters in wide overlapping reads. Each read subtracts a
						// fixed constant, and the results are OR'd so that any mismatch gives a
						// nonzero value. ValidateNextTag(20) must also accept what follows the 20
						// matched characters.
						if (*(ushort*)(s.mc_pscpXml + s.mi_pos) != unchecked((ushort)'<') || *(ushort*)(s.mc_pscpXml + s.mi_pos + 1) != unchecked((ushort)'S') || unchecked(*(long*)(s.mc_pscpXml + s.mi_pos + 1) - 23081287397408851L | *(long*)(s.mc_pscpXml + s.mi_pos + 5) - 18296208496590932L | *(long*)(s.mc_pscpXml + s.mi_pos + 9) - 19703441647796301L | *(long*)(s.mc_pscpXml + s.mi_pos + 13) - 21673878153658450L | (long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos + 17) - 5111877u) | (long)(ulong)(uint)(*(ushort*)(s.mc_pscpXml + s.mi_pos + 19) - 84)) != 0 || !s.ValidateNextTag(20)) {
							break;
						}
							// Moves past '<' and the name so the child reader starts right after
							// them, as this method itself expects.
							s.mi_pos += 20;
						// The list is created lazily, only once the first child is found.
						if (r.m_SHORT_NAME_FRAGMENT == null) {
							r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag1;
						// The child reader reports through bScanEndTag1 whether that child has an
						// end tag still to consume.
						r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag1));
						if (bScanEndTag1) {
							s.EnsureData(22);
							// Compares 21 characters, the closing marker plus the child name, with
							// the same subtract-and-OR method. When they differ, SkipEndTag is
							// called with the expected name.
							if (unchecked((long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos) - 3080252u) | *(long*)(s.mc_pscpXml + s.mi_pos + 2) - 23081287397408851L | *(long*)(s.mc_pscpXml + s.mi_pos + 6) - 18296208496590932L | *(long*)(s.mc_pscpXml + s.mi_pos + 10) - 19703441647796301L | *(long*)(s.mc_pscpXml + s.mi_pos + 14) - 21673878153658450L | (long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos + 18) - 5111877u) | (long)(ulong)(uint)(*(ushort*)(s.mc_pscpXml + s.mi_pos + 20) - 84)) != 0) {
								s.SkipEndTag("SHORT-NAME-FRAGMENT");
							}
							// Steps over the 21 end-tag characters; the closing '>' or any
							// whitespace before it is handled next.
							s.mi_pos += 21;
							if (*(ushort*)(s.mc_pscpXml + s.mi_pos) == unchecked((ushort)'>')) {
									s.mi_pos++;
							}
							else {
								s.SkipWhiteSpaceF();
							}
						}
					}
					// Frees unused list capacity once the list can no longer grow.
					if (r.m_SHORT_NAME_FRAGMENT != null) {
						r.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					// Pops the child name pushed before the loop, leaving the scanner's nesting as
					// the caller left it.
					s.mi_LevelsMax1--;
					s.GetWhiteSpaceF();
				}
				else {
					s.GetWhiteSpaceF();
				}
			}
			return r;
		}
	}

	/// <summary>
	/// Same pattern as the short-name wrapper, but the child elements are rate limitations.
	/// </summary>
	public class IDSM_PROPERTIESRATE_LIMITATION_FILTERS {
		protected List<IDSM_RATE_LIMITATION> m_IDSM_RATE_LIMITATION;
		public List<IDSM_RATE_LIMITATION> IDSM_RATE_LIMITATION { get { return m_IDSM_RATE_LIMITATION; }  set { m_IDSM_RATE_LIMITATION = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.Initialize();
			hnt(sbXml, sTag);
			sbXml.Append("\x0D\x0A");
		}

		internal void hnt(XmlStreamWriter sbXml, string sTag) {
			int idx = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)idx);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\x0D\x0A");
			if	(m_IDSM_RATE_LIMITATION != null) {
				foreach (IDSM_RATE_LIMITATION cur in m_IDSM_RATE_LIMITATION) {
					if (cur != null) {
						cur.ToXml(sbXml, "IDSM-RATE-LIMITATION", "IDSM-RATE-LIMITATION");
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static IDSM_PROPERTIESRATE_LIMITATION_FILTERS FromXml(string sXml) {
			d.h.oop.Initialize();
			using (XmlStreamReader sXmlReader = new XmlStreamReader(sXml, "RATE-LIMITATION-FILTERS", false)) {
				bool bScanEndTag;
				return hnu(sXmlReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Child start tags here are 21 characters long, so EnsureData, ValidateNextTag and the
		/// position advance use 22, 21 and 21. End tags use 23 and 22.
		/// </summary>
		internal static IDSM_PROPERTIESRATE_LIMITATION_FILTERS hnu(XmlStreamReader s, out bool bScanEndTag) {
			IDSM_PROPERTIESRATE_LIMITATION_FILTERS r = new IDSM_PROPERTIESRATE_LIMITATION_FILTERS();
			unsafe {
				bScanEndTag = true;
				if (*(ushort*)(s.mc_pscpXml + s.mi_pos) == unchecked((ushort)'>')) {
						s.mi_pos++;
				}
				else {
					bScanEndTag = s.bMoveToEndTag();
				}
				if (bScanEndTag) {
					s.mi_LevelsMax1++;
					s.ma_XmlElementStack[s.mi_LevelsMax1] = "IDSM-RATE-LIMITATION";
					for (;;) {
						s.GetWhiteSpaceF();
						s.EnsureData(22);
						// Five overlapping 8-byte reads cover the name after '<', and the result
						// must be zero for the tag to match.
						if (*(ushort*)(s.mc_pscpXml + s.mi_pos) != unchecked((ushort)'<') || *(ushort*)(s.mc_pscpXml + s.mi_pos + 1) != unchecked((ushort)'I') || unchecked(*(long*)(s.mc_pscpXml + s.mi_pos + 1) - 21673929693462601L | *(long*)(s.mc_pscpXml + s.mi_pos + 5) - 23644177221943341L | *(long*)(s.mc_pscpXml + s.mi_pos + 9) - 20547999720341573L | *(long*)(s.mc_pscpXml + s.mi_pos + 13) - 18296234268229709L | *(long*)(s.mc_pscpXml + s.mi_pos + 17) - 21955387490631764L) != 0 || !s.ValidateNextTag(21)) {
							break;
						}
							s.mi_pos += 21;
						if (r.m_IDSM_RATE_LIMITATION == null) {
							r.m_IDSM_RATE_LIMITATION = new List<IDSM_RATE_LIMITATION>();
						}
						bool bScanEndTag1;
						r.m_IDSM_RATE_LIMITATION.Add(ValreRex.ASLL.IDSM_RATE_LIMITATION.hoa(s, out bScanEndTag1));
						if (bScanEndTag1) {
							s.EnsureData(23);
							if (unchecked((long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos) - 3080252u) | *(long*)(s.mc_pscpXml + s.mi_pos + 2) - 21673929693462601L | *(long*)(s.mc_pscpXml + s.mi_pos + 6) - 23644177221943341L | *(long*)(s.mc_pscpXml + s.mi_pos + 10) - 20547999720341573L | *(long*)(s.mc_pscpXml + s.mi_pos + 14) - 18296234268229709L | *(long*)(s.mc_pscpXml + s.mi_pos + 18) - 21955387490631764L) != 0) {
								s.SkipEndTag("IDSM-RATE-LIMITATION");
							}
							s.mi_pos += 22;
							if (*(ushort*)(s.mc_pscpXml + s.mi_pos) == unchecked((ushort)'>')) {
									s.mi_pos++;
							}
							else {
								s.SkipWhiteSpaceF();
							}
						}
					}
					if (r.m_IDSM_RATE_LIMITATION != null) {
						r.m_IDSM_RATE_LIMITATION.TrimExcess();
					}
					s.mi_LevelsMax1--;
					s.GetWhiteSpaceF();
				}
				else {
					s.GetWhiteSpaceF();
				}
			}
			return r;
		}
	}

	/// <summary>
	/// Same pattern as the other wrappers, but the children are traffic limitations.
	/// </summary>
	public class IDSM_PROPERTIESTRAFFIC_LIMITATION_FILTERS {
		protected List<IDSM_TRAFFIC_LIMITATION> m_IDSM_TRAFFIC_LIMITATION;
		public List<IDSM_TRAFFIC_LIMITATION> IDSM_TRAFFIC_LIMITATION { get { return m_IDSM_TRAFFIC_LIMITATION; }  set { m_IDSM_TRAFFIC_LIMITATION = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			d.h.oop.Initialize();
			hnv(sbXml, sTag);
			sbXml.Append("\x0D\x0A");
		}

		internal void hnv(XmlStreamWriter sbXml, string sTag) {
			int idx = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)idx);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\x0D\x0A");
			if	(m_IDSM_TRAFFIC_LIMITATION != null) {
				foreach (IDSM_TRAFFIC_LIMITATION cur in m_IDSM_TRAFFIC_LIMITATION) {
					if (cur != null) {
						cur.ToXml(sbXml, "IDSM-TRAFFIC-LIMITATION", "IDSM-TRAFFIC-LIMITATION");
					}
				}
			}
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static IDSM_PROPERTIESTRAFFIC_LIMITATION_FILTERS FromXml(string sXml) {
			d.h.oop.Initialize();
			using (XmlStreamReader sXmlReader = new XmlStreamReader(sXml, "TRAFFIC-LIMITATION-FILTERS", false)) {
				bool bScanEndTag;
				return hnw(sXmlReader, out bScanEndTag);
			}
		}

		internal static IDSM_PROPERTIESTRAFFIC_LIMITATION_FILTERS hnw(XmlStreamReader s, out bool bScanEndTag) {
			IDSM_PROPERTIESTRAFFIC_LIMITATION_FILTERS r = new IDSM_PROPERTIESTRAFFIC_LIMITATION_FILTERS();
			unsafe {
				bScanEndTag = true;
				if (*(ushort*)(s.mc_pscpXml + s.mi_pos) == unchecked((ushort)'>')) {
						s.mi_pos++;
				}
				else {
					bScanEndTag = s.bMoveToEndTag();
				}
				if (bScanEndTag) {
					s.mi_LevelsMax1++;
					s.ma_XmlElementStack[s.mi_LevelsMax1] = "IDSM-TRAFFIC-LIMITATION";
					for (;;) {
						s.GetWhiteSpaceF();
						s.EnsureData(25);
						// The start tag spans 24 characters, so ValidateNextTag gets 24 and the
						// position then advances by 24.
						if (*(ushort*)(s.mc_pscpXml + s.mi_pos) != unchecked((ushort)'<') || *(ushort*)(s.mc_pscpXml + s.mi_pos + 1) != unchecked((ushort)'I') || unchecked(*(long*)(s.mc_pscpXml + s.mi_pos + 1) - 21673929693462601L | *(long*)(s.mc_pscpXml + s.mi_pos + 5) - 18296225679015981L | *(long*)(s.mc_pscpXml + s.mi_pos + 9) - 18859136976814150L | *(long*)(s.mc_pscpXml + s.mi_pos + 13) - 21673886744313901L | *(long*)(s.mc_pscpXml + s.mi_pos + 17) - 23644177222074441L | (long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos + 21) - 5177417u) | (long)(ulong)(uint)(*(ushort*)(s.mc_pscpXml + s.mi_pos + 23) - 78)) != 0 || !s.ValidateNextTag(24)) {
							break;
						}
							s.mi_pos += 24;
						if (r.m_IDSM_TRAFFIC_LIMITATION == null) {
							r.m_IDSM_TRAFFIC_LIMITATION = new List<IDSM_TRAFFIC_LIMITATION>();
						}
						bool bScanEndTag1;
						r.m_IDSM_TRAFFIC_LIMITATION.Add(ValreRex.ASLL.IDSM_TRAFFIC_LIMITATION.hok(s, out bScanEndTag1));
						if (bScanEndTag1) {
							s.EnsureData(26);
							// The end-tag check covers 25 characters, which is why EnsureData asks
							// for 26 and the position then advances by 25.
							if (unchecked((long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos) - 3080252u) | *(long*)(s.mc_pscpXml + s.mi_pos + 2) - 21673929693462601L | *(long*)(s.mc_pscpXml + s.mi_pos + 6) - 18296225679015981L | *(long*)(s.mc_pscpXml + s.mi_pos + 10) - 18859136976814150L | *(long*)(s.mc_pscpXml + s.mi_pos + 14) - 21673886744313901L | *(long*)(s.mc_pscpXml + s.mi_pos + 18) - 23644177222074441L | (long)(ulong)(*(uint*)(s.mc_pscpXml + s.mi_pos + 22) - 5177417u) | (long)(ulong)(uint)(*(ushort*)(s.mc_pscpXml + s.mi_pos + 24) - 78)) != 0) {
								s.SkipEndTag("IDSM-TRAFFIC-LIMITATION");
							}
							s.mi_pos += 25;
							if (*(ushort*)(s.mc_pscpXml + s.mi_pos) == unchecked((ushort)'>')) {
									s.mi_pos++;
							}
							else {
								s.SkipWhiteSpaceF();
							}
						}
					}
					if (r.m_IDSM_TRAFFIC_LIMITATION != null) {
						r.m_IDSM_TRAFFIC_LIMITATION.TrimExcess();
					}
					s.mi_LevelsMax1--;
					s.GetWhiteSpaceF();
				}
				else {
					s.GetWhiteSpaceF();
				}
			}
			return r;
		}
	}
}
