/*
 * Reads and writes one RESOURCE-CONSUMPTION XML element, holding its eight child collections plus
 * the identity members m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
 * m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS. WriteXml emits a start tag with the optional S,
 * T and UUID attributes, then the children in one fixed order, leaving out any that are null. The
 * scanner-based FromXml reverses this. It reads attributes in any order, then looks for each child
 * once, in that same order. The writer's order and the reader's sequence must therefore stay in
 * step for a written element to read back fully.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESOURCE_CONSUMPTION_autogen;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class RESOURCE_CONSUMPTION: ARIdentifiable
	{
		/// <summary>
		/// Each of these collection fields stays null until its property is set or FromXml fills
		/// it; a null field makes WriteXml leave its element out.
		/// </summary>
		protected RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected RESOURCE_CONSUMPTIONACCESS_COUNT_SETS m_ACCESS_COUNT_SETS;
		protected RESOURCE_CONSUMPTIONEXECUTION_TIMES m_EXECUTION_TIMES;
		protected RESOURCE_CONSUMPTIONHEAP_USAGES m_HEAP_USAGES;
		protected RESOURCE_CONSUMPTIONMEMORY_SECTIONS m_MEMORY_SECTIONS;
		protected RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS m_SECTION_NAME_PREFIXS;
		protected RESOURCE_CONSUMPTIONSTACK_USAGES m_STACK_USAGES;
		protected RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES m_SYSTEM_MEMORY_USAGES;

		/// <summary>
		/// These properties store and return the field with no checks, so assigning null is allowed
		/// and simply drops that element from the output.
		/// </summary>
		public RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public RESOURCE_CONSUMPTIONACCESS_COUNT_SETS ACCESS_COUNT_SETS
		{
			get {
				return m_ACCESS_COUNT_SETS;
			}
			set {
				m_ACCESS_COUNT_SETS = value;
			}
		}

		public RESOURCE_CONSUMPTIONEXECUTION_TIMES EXECUTION_TIMES
		{
			get {
				return m_EXECUTION_TIMES;
			}
			set {
				m_EXECUTION_TIMES = value;
			}
		}

		public RESOURCE_CONSUMPTIONHEAP_USAGES HEAP_USAGES
		{
			get {
				return m_HEAP_USAGES;
			}
			set {
				m_HEAP_USAGES = value;
			}
		}

		public RESOURCE_CONSUMPTIONMEMORY_SECTIONS MEMORY_SECTIONS
		{
			get {
				return m_MEMORY_SECTIONS;
			}
			set {
				m_MEMORY_SECTIONS = value;
			}
		}

		public RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS SECTION_NAME_PREFIXS
		{
			get {
				return m_SECTION_NAME_PREFIXS;
			}
			set {
				m_SECTION_NAME_PREFIXS = value;
			}
		}

		public RESOURCE_CONSUMPTIONSTACK_USAGES STACK_USAGES
		{
			get {
				return m_STACK_USAGES;
			}
			set {
				m_STACK_USAGES = value;
			}
		}

		public RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES SYSTEM_MEMORY_USAGES
		{
			get {
				return m_SYSTEM_MEMORY_USAGES;
			}
			set {
				m_SYSTEM_MEMORY_USAGES = value;
			}
		}

		/// <summary>
		/// Writes the whole element through WriteXml and then a CRLF, so whatever the caller writes
		/// next starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Dvt.Trace.Enter();

			WriteXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate for the start tag only: fixed allowances for the brackets and each
			// attribute's markup, plus 8 per character of each attribute value. With sTag
			// "RESOURCE-CONSUMPTION" (20 chars) and all three attributes null, l =
			// 5+20+5+5+8+20+12 = 75; a 2-char m_S adds 16, giving 91.
			int l = 5 + sTag.Length + 5
				+ (m_S != null ? m_S.Length * 8 : 0) + 5
				+ (m_T != null ? m_T.Length * 8 : 0) + 8
				+ (m_UUID != null ? m_UUID.Length * 8 : 0) + 20 + 12;

			sbXml.Reserve((uint)l);
			sbXml.Add('<');
			sbXml.Add(sTag);

			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type.
			if (sType != "RESOURCE-CONSUMPTION") {
				sbXml.Add(" xsi:type=\"RESOURCE-CONSUMPTION\"");
			}
			if (m_S != null) {
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T != null) {
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (m_UUID != null) {
				sbXml.Add(" UUID=\"");
				sbXml.AddEscaped(m_UUID);
				sbXml.Add('"');
			}
			// Children follow in the exact order the reader's child sequence expects; reordering
			// these calls would make a written element read back with some children missing.
			sbXml.Add('>', '\r', '\n');

			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				// Collection wrappers take only a tag name, while the single-valued members above
				// also get a type name to compare against, as sType is compared here.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_ACCESS_COUNT_SETS != null) {
				m_ACCESS_COUNT_SETS.ToXml(sbXml, "ACCESS-COUNT-SETS");
			}
			if (m_EXECUTION_TIMES != null) {
				m_EXECUTION_TIMES.ToXml(sbXml, "EXECUTION-TIMES");
			}
			if (m_HEAP_USAGES != null) {
				m_HEAP_USAGES.ToXml(sbXml, "HEAP-USAGES");
			}
			if (m_MEMORY_SECTIONS != null) {
				m_MEMORY_SECTIONS.ToXml(sbXml, "MEMORY-SECTIONS");
			}
			if (m_SECTION_NAME_PREFIXS != null) {
				m_SECTION_NAME_PREFIXS.ToXml(sbXml, "SECTION-NAME-PREFIXS");
			}
			if (m_STACK_USAGES != null) {
				m_STACK_USAGES.ToXml(sbXml, "STACK-USAGES");
			}
			if (m_SYSTEM_MEMORY_USAGES != null) {
				m_SYSTEM_MEMORY_USAGES.ToXml(sbXml, "SYSTEM-MEMORY-USAGES");
			}
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Builds a scanner over the whole string with RESOURCE-CONSUMPTION as the expected root
		/// and discards the end-tag flag; the using block disposes the scanner even when parsing
		/// throws.
		/// </summary>
		public static RESOURCE_CONSUMPTION FromXml(string sXml)
		{
			Dvt.Trace.Enter();

			using (XmlScanner s = new XmlScanner(sXml, "RESOURCE-CONSUMPTION", false)) {
				bool bScanEndTag;

				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Has no bound check on p: every call in this class comes right after s.Move with a count
		/// at least sText's length. An empty sText returns true.
		/// </summary>
		private static unsafe bool StartsWith(char* p, string sText)
		{
			for (int i = 0; i < sText.Length; ++i) {
				if (p[i] != sText[i]) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Expects the scanner just past the element name, at its attributes. bScanEndTag tells the
		/// caller whether a closing tag still has to be consumed, which is how this method treats
		/// its own children's flags.
		/// </summary>
		internal static unsafe RESOURCE_CONSUMPTION FromXml(XmlScanner s, out bool bScanEndTag)
		{
			RESOURCE_CONSUMPTION o = new RESOURCE_CONSUMPTION();

			bool bFlagS = false;
			bool bFlagT = false;
			bool bFlagUUID = false;
			// Each pass skips whitespace and tests S=, T= and UUID= in turn, with no space allowed
			// before '='. A second occurrence of the same attribute throws Error.Duplication with
			// the current line. The loop only ends at '>' or "/>".
			for (;;) {
				s.SkipWhitespace();
				s.Move(5);
				s.sNextItem = "S";
				if (StartsWith(s.abXml + s.iPos, "S=")) {
					s.iPos += 2;
					if (bFlagS) {
						throw new XmlScanException(Error.Duplication, "S", s.iLine);
					}
					o.m_S = s.ReadAttributeString();
					bFlagS = true;
				} else {
					s.sNextItem = "T";
					if (StartsWith(s.abXml + s.iPos, "T=")) {
						s.iPos += 2;
						if (bFlagT) {
							throw new XmlScanException(Error.Duplication, "T", s.iLine);
						}
						o.m_T = s.ReadAttributeString();
						bFlagT = true;
					} else {
						s.sNextItem = "UUID";
						if (StartsWith(s.abXml + s.iPos, "UUID=")) {
							s.iPos += 5;
							if (bFlagUUID) {
								throw new XmlScanException(Error.Duplication, "UUID", s.iLine);
							}
							o.m_UUID = s.ReadAttributeString();
							bFlagUUID = true;
						} else {
							if (s.abXml[s.iPos] == '>' || s.abXml[s.iPos] == '/' && s.abXml[s.iPos + 1] == '>') {
								break;	// for
							}
							// Anything else, such as an attribute named "SX", is handed to
							// s.skipName and the loop tries again.
							s.skipName();
						}
					}
				}
			}
			// Clears the attribute name set while trying S, T and UUID once they are all read.
			s.sNextItem = null;
			bScanEndTag = true;
			// A '>' means content follows. The only other way out of the loop is "/>", and then
			// s.bScanEndTag() decides the flag.
			if (s.abXml[s.iPos] == '>') {
				++s.iPos;
			} else {
				bScanEndTag = s.bScanEndTag();
			}
			// Children are tried once each in WriteXml's order. Each step skips whitespace and
			// records the child's name in s.asFb at the next level. It then parses the child if
			// its start tag is present, and restores the level.
			if (bScanEndTag) {
				// <SHORT-NAME>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "SHORT-NAME";
				s.Move(12);

				// SHORT-NAME is the only required child: if its start tag is not here,
				// Error.ScanTag is thrown. Every later child is optional and stays null when
				// absent.
				if (StartsWith(s.abXml + s.iPos, "<SHORT-NAME")
					&& s.bCanDeMoveCount(11))
				{
					// Steps over "<SHORT-NAME" (11 chars) so IDENTIFIER.FromXml starts at the
					// child's attributes, just as this method starts at its own.
					s.iPos += 11;

					bool bFlag;

					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bFlag);
					// A true flag means the child had content, so its closing tag is consumed
					// here. s.SkipEndTag runs first if "</SHORT-NAME" is not directly at the
					// position. The 12 characters of that prefix are then skipped, and '>' is
					// taken directly or through s.ScanEndTag.
					if (bFlag) {
						s.Move(13);

						if (!StartsWith(s.abXml + s.iPos, "</SHORT-NAME"))
						{
							s.SkipEndTag("SHORT-NAME");
						}
						s.iPos += 12;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				} else
					throw new XmlScanException(Error.ScanTag, "SHORT-NAME", s.iLine);

				--s.iLevel;

				// <SHORT-NAME-FRAGMENTS>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "SHORT-NAME-FRAGMENTS";
				s.Move(22);

				// Counts follow the tag length, here 20: Move(22), a 21-char "<" prefix, Move(23)
				// and a 22-char "</" prefix. Every block uses this pattern, so a renamed tag needs
				// all four numbers changed.
				if (StartsWith(s.abXml + s.iPos, "<SHORT-NAME-FRAGMENTS")
					&& s.bCanDeMoveCount(21))
				{
					s.iPos += 21;

					bool bFlag;

					o.m_SHORT_NAME_FRAGMENTS = RESOURCE_CONSUMPTIONSHORT_NAME_FRAGMENTS.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(23);

						if (!StartsWith(s.abXml + s.iPos, "</SHORT-NAME-FRAGMENTS"))
						{
							s.SkipEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.iPos += 22;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <LONG-NAME>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "LONG-NAME";
				s.Move(11);

				// LONG-NAME (9 chars) gives 11/10/12/11. If absent, m_LONG_NAME stays null and the
				// position is left for DESC.
				if (StartsWith(s.abXml + s.iPos, "<LONG-NAME")
					&& s.bCanDeMoveCount(10))
				{
					s.iPos += 10;

					bool bFlag;

					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(12);

						if (!StartsWith(s.abXml + s.iPos, "</LONG-NAME"))
						{
							s.SkipEndTag("LONG-NAME");
						}
						s.iPos += 11;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <DESC>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "DESC";
				s.Move(6);

				// DESC (4 chars) gives 6/5/7/6.
				if (StartsWith(s.abXml + s.iPos, "<DESC")
					&& s.bCanDeMoveCount(5))
				{
					s.iPos += 5;

					bool bFlag;

					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(7);

						if (!StartsWith(s.abXml + s.iPos, "</DESC"))
						{
							s.SkipEndTag("DESC");
						}
						s.iPos += 6;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <CATEGORY>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "CATEGORY";
				s.Move(10);

				// CATEGORY (8 chars) gives 10/9/11/10.
				if (StartsWith(s.abXml + s.iPos, "<CATEGORY")
					&& s.bCanDeMoveCount(9))
				{
					s.iPos += 9;

					bool bFlag;

					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(11);

						if (!StartsWith(s.abXml + s.iPos, "</CATEGORY"))
						{
							s.SkipEndTag("CATEGORY");
						}
						s.iPos += 10;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <ADMIN-DATA>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "ADMIN-DATA";
				s.Move(12);

				// ADMIN-DATA (10 chars) gives 12/11/13/12, the same counts as SHORT-NAME.
				if (StartsWith(s.abXml + s.iPos, "<ADMIN-DATA")
					&& s.bCanDeMoveCount(11))
				{
					s.iPos += 11;

					bool bFlag;

					o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(13);

						if (!StartsWith(s.abXml + s.iPos, "</ADMIN-DATA"))
						{
							s.SkipEndTag("ADMIN-DATA");
						}
						s.iPos += 12;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <INTRODUCTION>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "INTRODUCTION";
				s.Move(14);

				// INTRODUCTION (12 chars) gives 14/13/15/14.
				if (StartsWith(s.abXml + s.iPos, "<INTRODUCTION")
					&& s.bCanDeMoveCount(13))
				{
					s.iPos += 13;

					bool bFlag;

					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(15);

						if (!StartsWith(s.abXml + s.iPos, "</INTRODUCTION"))
						{
							s.SkipEndTag("INTRODUCTION");
						}
						s.iPos += 14;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <ANNOTATIONS>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "ANNOTATIONS";
				s.Move(13);

				// ANNOTATIONS (11 chars) gives 13/12/14/13. It is read after INTRODUCTION and
				// before the collection children, matching WriteXml.
				if (StartsWith(s.abXml + s.iPos, "<ANNOTATIONS")
					&& s.bCanDeMoveCount(12))
				{
					s.iPos += 12;

					bool bFlag;

					o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(14);

						if (!StartsWith(s.abXml + s.iPos, "</ANNOTATIONS"))
						{
							s.SkipEndTag("ANNOTATIONS");
						}
						s.iPos += 13;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <ACCESS-COUNT-SETS>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "ACCESS-COUNT-SETS";
				s.Move(19);

				// ACCESS-COUNT-SETS (17 chars) gives 19/18/20/19.
				if (StartsWith(s.abXml + s.iPos, "<ACCESS-COUNT-SETS")
					&& s.bCanDeMoveCount(18))
				{
					s.iPos += 18;

					bool bFlag;

					o.m_ACCESS_COUNT_SETS = RESOURCE_CONSUMPTIONACCESS_COUNT_SETS.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(20);

						if (!StartsWith(s.abXml + s.iPos, "</ACCESS-COUNT-SETS"))
						{
							s.SkipEndTag("ACCESS-COUNT-SETS");
						}
						s.iPos += 19;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <EXECUTION-TIMES>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "EXECUTION-TIMES";
				s.Move(17);

				// EXECUTION-TIMES (15 chars) gives 17/16/18/17.
				if (StartsWith(s.abXml + s.iPos, "<EXECUTION-TIMES")
					&& s.bCanDeMoveCount(16))
				{
					s.iPos += 16;

					bool bFlag;

					o.m_EXECUTION_TIMES = RESOURCE_CONSUMPTIONEXECUTION_TIMES.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(18);

						if (!StartsWith(s.abXml + s.iPos, "</EXECUTION-TIMES"))
						{
							s.SkipEndTag("EXECUTION-TIMES");
						}
						s.iPos += 17;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <HEAP-USAGES>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "HEAP-USAGES";
				s.Move(13);

				// HEAP-USAGES (11 chars) gives 13/12/14/13.
				if (StartsWith(s.abXml + s.iPos, "<HEAP-USAGES")
					&& s.bCanDeMoveCount(12))
				{
					s.iPos += 12;

					bool bFlag;

					o.m_HEAP_USAGES = RESOURCE_CONSUMPTIONHEAP_USAGES.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(14);

						if (!StartsWith(s.abXml + s.iPos, "</HEAP-USAGES"))
						{
							s.SkipEndTag("HEAP-USAGES");
						}
						s.iPos += 13;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <MEMORY-SECTIONS>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "MEMORY-SECTIONS";
				s.Move(17);

				// MEMORY-SECTIONS (15 chars) gives 17/16/18/17.
				if (StartsWith(s.abXml + s.iPos, "<MEMORY-SECTIONS")
					&& s.bCanDeMoveCount(16))
				{
					s.iPos += 16;

					bool bFlag;

					o.m_MEMORY_SECTIONS = RESOURCE_CONSUMPTIONMEMORY_SECTIONS.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(18);

						if (!StartsWith(s.abXml + s.iPos, "</MEMORY-SECTIONS"))
						{
							s.SkipEndTag("MEMORY-SECTIONS");
						}
						s.iPos += 17;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <SECTION-NAME-PREFIXS>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "SECTION-NAME-PREFIXS";
				s.Move(22);

				// SECTION-NAME-PREFIXS (20 chars) gives 22/21/23/22.
				if (StartsWith(s.abXml + s.iPos, "<SECTION-NAME-PREFIXS")
					&& s.bCanDeMoveCount(21))
				{
					s.iPos += 21;

					bool bFlag;

					o.m_SECTION_NAME_PREFIXS = RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(23);

						if (!StartsWith(s.abXml + s.iPos, "</SECTION-NAME-PREFIXS"))
						{
							s.SkipEndTag("SECTION-NAME-PREFIXS");
						}
						s.iPos += 22;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <STACK-USAGES>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "STACK-USAGES";
				s.Move(14);

				// STACK-USAGES (12 chars) gives 14/13/15/14.
				if (StartsWith(s.abXml + s.iPos, "<STACK-USAGES")
					&& s.bCanDeMoveCount(13))
				{
					s.iPos += 13;

					bool bFlag;

					o.m_STACK_USAGES = RESOURCE_CONSUMPTIONSTACK_USAGES.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(15);

						if (!StartsWith(s.abXml + s.iPos, "</STACK-USAGES"))
						{
							s.SkipEndTag("STACK-USAGES");
						}
						s.iPos += 14;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;

				// <SYSTEM-MEMORY-USAGES>
				s.SkipWhitespace();
				++s.iLevel;
				s.asFb[s.iLevel] = "SYSTEM-MEMORY-USAGES";
				s.Move(22);

				// SYSTEM-MEMORY-USAGES (20 chars) gives 22/21/23/22. This is the last child tried.
				if (StartsWith(s.abXml + s.iPos, "<SYSTEM-MEMORY-USAGES")
					&& s.bCanDeMoveCount(21))
				{
					s.iPos += 21;

					bool bFlag;

					o.m_SYSTEM_MEMORY_USAGES = RESOURCE_CONSUMPTIONSYSTEM_MEMORY_USAGES.FromXml(s, out bFlag);
					if (bFlag) {
						s.Move(23);

						if (!StartsWith(s.abXml + s.iPos, "</SYSTEM-MEMORY-USAGES"))
						{
							s.SkipEndTag("SYSTEM-MEMORY-USAGES");
						}
						s.iPos += 22;

						if (s.abXml[s.iPos] == '>') ++s.iPos; else
							s.ScanEndTag();
					}
				}

				--s.iLevel;
				// Skips whitespace after the last child so the caller's closing-tag check starts
				// at '<'. The self-closing branch below only skips whitespace and reads no
				// children.
				s.SkipWhitespace();
			} else
				s.SkipWhitespace();

			// Attributes and children that were absent remain null in the returned object.
			return o;
		}
	}
}
