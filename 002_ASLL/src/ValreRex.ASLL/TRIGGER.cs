/*
 * Converts a TRIGGER element to and from XML text. Writing builds the start tag with the S, T and
 * UUID attributes, then writes each child that is not null in a fixed order, then the end tag.
 * Reading works directly on the scanner's UTF-16 buffer through unsafe pointers. It first reads
 * the attributes in any order, then tries each child element once, in the same fixed order that
 * writing uses. The scanner's cursor (m_snXml) and its tag-name stack are shared state: every step
 * advances or restores them for the step that follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class TRIGGER : ARIdentifiable {
		/// <summary>
		/// These four fields are the members TRIGGER adds. ToXmlNoEmpty writes them after
		/// ANNOTATIONS, and FromXml fills them in that same order, in the last four child slots.
		/// </summary>
		protected TRIGGERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SW_IMPL_POLICY_ENUM m_SW_IMPL_POLICY;
		protected MULTIDIMENSIONAL_TIME m_TRIGGER_PERIOD;
		protected VARIATION_POINT m_VARIATION_POINT;
		public TRIGGERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public SW_IMPL_POLICY_ENUM SW_IMPL_POLICY { get { return m_SW_IMPL_POLICY; } set { m_SW_IMPL_POLICY = value; } }
		public MULTIDIMENSIONAL_TIME TRIGGER_PERIOD { get { return m_TRIGGER_PERIOD; } set { m_TRIGGER_PERIOD = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		/// <summary>
		/// Calls StaticInit.EmptyForceInit before writing. It then writes the element through
		/// ToXmlNoEmpty and ends it with a carriage return and line feed, so each top-level element
		/// takes its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { StaticInit.EmptyForceInit(); ToXmlNoEmpty(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }
		/// <summary>
		/// Writes the element without a trailing line break. sTag becomes the element name, and
		/// sType is compared with "TRIGGER" to decide whether an xsi:type attribute is needed.
		/// </summary>
		internal void ToXmlNoEmpty(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the buffer growth before appending. The sum uses fixed overheads plus 8
			// units per character of each attribute value. Example: sTag "TRIGGER", with S and T
			// null and UUID "abc", gives 5+7+5+0+5+0+8+24+7+12 = 73.
			int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5
			+ (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 7 + 12;
			// The estimate only reserves space up front. It does not cap the output, because the
			// child ToXml calls add their own text afterwards.
			sbXml.Enlarge((uint)nLen);
			sbXml.Append('<'); sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs. A
			// TRIGGER written in a slot typed as TRIGGER therefore carries no type attribute.
			if (sType != "TRIGGER")
				sbXml.Append(@" xsi:type=""TRIGGER""");
			// Each attribute is written only when its value is not null. The value goes through
			// AppendXmlAttributeValue, while the name and the quotes are appended literally.
			if (m_S != null) { sbXml.Append(@" S="""); sbXml.AppendXmlAttributeValue(m_S); sbXml.Append('\"'); }
			if (m_T != null) { sbXml.Append(@" T="""); sbXml.AppendXmlAttributeValue(m_T); sbXml.Append('\"'); }
			if (m_UUID != null) { sbXml.Append(@" UUID="""); sbXml.AppendXmlAttributeValue(m_UUID); sbXml.Append('\"'); }
			// The start tag is always written open and never self-closed. The end tag is always
			// appended at the end, even when every child is null.
			sbXml.Append('>', '\r', '\n');
			// The order of these calls is the child order that FromXml expects. Reading tries each
			// slot once in this same sequence, so reordering here would make the written output
			// unreadable there.
			if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_SW_IMPL_POLICY != null) m_SW_IMPL_POLICY.ToXml(sbXml, "SW-IMPL-POLICY", "SW-IMPL-POLICY-ENUM");
			if (m_TRIGGER_PERIOD != null) m_TRIGGER_PERIOD.ToXml(sbXml, "TRIGGER-PERIOD", "MULTIDIMENSIONAL-TIME");
			if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// Closes the element with sTag, the same name used to open it.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete string. The scanner is created for the root name "TRIGGER" and
		/// disposed through using. The end-tag flag that comes back is not needed at top level, so
		/// it is dropped.
		/// </summary>
		public static TRIGGER FromXml(string sXml) { StaticInit.EmptyForceInit(); using (var s = new XmlScanner(sXml, "TRIGGER", false)) { bool bScanEndTag; return FromXml(s, out bScanEndTag); } }
		/// <summary>
		/// Reads one TRIGGER from the scanner's current position. bScanEndTag tells the caller
		/// whether the element had a body and a closing tag to finish. The parent then completes
		/// that closing tag, as this method does for its own children.
		/// </summary>
		internal static unsafe TRIGGER FromXml(XmlScanner s, out bool bScanEndTag) {
			// Starts from an empty object. Every attribute and child absent from the input stays
			// null.
			TRIGGER o = new TRIGGER();
			// One flag per attribute. These make a repeated S, T or UUID throw XmlDoubleItem
			// instead of silently overwriting the first value.
			bool bS = false, bT = false, bUUID = false;
			// Reads attributes until the tag ends. Attributes may appear in any order, and ones
			// that are not recognised are skipped with ScanDiscard.
			for (; ; ) {
				s.ScanStartTag();
				// Makes sure at least 5 UTF-16 units are readable at the cursor. The widest
				// comparison in this loop reads 5 units, for UUID.
				s.Enlarge(5);
				s.m_sXmlTag = "S";
				// Reads two UTF-16 units as one 32-bit value and compares them with a constant. On
				// a match the cursor moves past those 2 units, and ScanPCData reads the
				// attribute's value. m_sXmlTag holds the name being tested, so a failure in the
				// scan can report it.
				if (*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 3997779)
				{ s.m_snXml += 2; if (bS) throw new XmlScanException(Error.XmlDoubleItem, "S", s.m_sLastScanStart); o.m_S = s.ScanPCData(); bS = true; }
				else { s.m_sXmlTag = "T";
					// Same two-unit test as above, but against a different constant, and the value
					// is stored in m_T.
					if (*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 3997780)
					{ s.m_snXml += 2; if (bT) throw new XmlScanException(Error.XmlDoubleItem, "T", s.m_sLastScanStart); o.m_T = s.ScanPCData(); bT = true; }
					else { s.m_sXmlTag = "UUID";
						// Compares one unit, then four units as a 64-bit value, then a fifth unit.
						// OR-ing the differences is zero only when all of them match. When no
						// attribute matches, the loop ends on one of the tag-ending unit sequences
						// tested below; anything else is discarded and the loop continues.
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 85 && (*(long*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 19140611954507861 |
							(uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 4) * 2) - 61)) == 0)
						{ s.m_snXml += 5; if (bUUID) throw new XmlScanException(Error.XmlDoubleItem, "UUID", s.m_sLastScanStart); o.m_UUID = s.ScanPCData(); bUUID = true; }
						else
							if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62 || (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 47 &&
						   *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 62)) break;
						   else
							   s.ScanDiscard();
					}
				}
			}
			// Clears the attribute name now that attribute scanning is finished. bScanEndTag
			// starts true, which assumes the element has a body.
			s.m_sXmlTag = null; bScanEndTag = true;
			// If the unit at the cursor is the plain tag-close value, the cursor steps over it and
			// children follow. Otherwise ScanEndTag decides the flag, and a false result skips all
			// child reading.
			if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
			else bScanEndTag = s.ScanEndTag();
			// Every child slot below follows one pattern. The pattern pushes the expected name and
			// matches the opening tag against constants. It then calls the child's FromXml and,
			// when that child reports a body, checks the matching closing tag. Finally it pops the
			// name.
			if (bScanEndTag) {
				// Moves to the next start tag before testing the first child.
				s.ScanStartTag();
				// The name stays on the tag stack while the child parses. It is removed after the
				// slot, so the depth returns to its earlier value.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "SHORT-NAME";
				s.Enlarge(12);
				// Tests the first two units separately, then the rest of the name with packed
				// 64-bit and 32-bit compares. Has(11) confirms that the 11 units tested are really
				// present before the cursor moves.
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 83 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 23081287397408851 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 18296208496590932 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 4522061) == 0 &&
					s.Has(11))
				{
					// Moves past the opening name. Enlarge asked for one unit more than this, so
					// the unit after the name is already buffered for the child's reader.
					s.m_snXml += 11;
					// The child reports through bChildEnd whether it left a closing tag for this
					// method to verify.
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bChildEnd);
					// A child with no body skips this block, so no closing tag is checked for it.
					if (bChildEnd) {
						s.Enlarge(13);
						// Checks the closing tag with the same packed constants as the opening
						// name, shifted one unit by the extra leading pair. Any difference calls
						// ScanEndTagError with the expected name.
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 23081287397408851 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 18296208496590932 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 4522061) != 0)
							s.ScanEndTagError("SHORT-NAME");
						// Steps over the closing name, one unit longer than the opening advance.
						// The tag-close unit is then consumed directly or handled by
						// ScanEndTagClose.
						s.m_snXml += 12;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				else
					throw new XmlScanException(Error.XmlTagUnexpected, "SHORT-NAME", s.m_sLastScanStart);
				// SHORT-NAME is the only required child: if it is absent, the else branch above
				// throws XmlTagUnexpected. Every later slot is optional, and a non-match simply
				// falls through to the next one.
				s.m_nstackXmlTag--;
				// Each slot calls ScanStartTag again before testing. A slot that matched nothing
				// leaves the cursor where the previous slot ended.
				s.ScanStartTag();
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "SHORT-NAME-FRAGMENTS";
				s.Enlarge(22);
				// Five packed 64-bit compares cover the 21-unit name. As elsewhere, Has confirms
				// that the full length is available before the cursor is committed.
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 83 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 23081287397408851 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 18296208496590932 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 19703441647796301 |
					*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 13) * 2) - 21673878153658450 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 17) * 2) - 23362783849349189) == 0 && s.Has(21))
				{
					// Moves past the 21 units that were matched.
					s.m_snXml += 21;
					// Parsed by TRIGGERSHORT_NAME_FRAGMENTS.FromXml. Its closing tag is verified
					// below with the same constants, offset by one unit.
					o.m_SHORT_NAME_FRAGMENTS = TRIGGERSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(23);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 23081287397408851 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 18296208496590932 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 19703441647796301 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 14) * 2) - 21673878153658450 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 18) * 2) - 23362783849349189) != 0)
							s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
						s.m_snXml += 22;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Optional child. If the opening test fails, nothing is read and m_LONG_NAME stays
				// null.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "LONG-NAME";
				s.Enlarge(11);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 76 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 19985058359083084 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 21673852384706605 |
					(uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 69)) == 0 && s.Has(10))
				{
					s.m_snXml += 10;
					// The child parser reads the element's content and leaves the cursor at its
					// closing tag when bChildEnd is true.
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(12);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 19985058359083084 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 21673852384706605 | (uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 69)) != 0)
							s.ScanEndTagError("LONG-NAME");
						s.m_snXml += 11;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// DESC is the shortest name in this method. A single 64-bit compare after the
				// first two units covers it.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "DESC";
				s.Enlarge(6);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 68 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 18859179926421572) == 0 && s.Has(5))
				{
					s.m_snXml += 5;
					// The child is read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type
					// name that ToXmlNoEmpty passes when writing DESC.
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(7);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 18859179926421572) != 0)
							s.ScanEndTagError("DESC");
						s.m_snXml += 6;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for CATEGORY. Its opening test reads 9 units after the first one, and
				// Enlarge(10) keeps one more unit buffered.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "CATEGORY";
				s.Enlarge(10);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 67 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 19422134174548035 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 25051625119744071) == 0 &&
					s.Has(9))
				{
					s.m_snXml += 9;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(11);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 19422134174548035 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 25051625119744071) != 0)
							s.ScanEndTagError("CATEGORY");
						s.m_snXml += 10;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for ADMIN-DATA, which is read with ADMIN_DATA.FromXml and verified as a
				// closing tag afterwards.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "ADMIN-DATA";
				s.Enlarge(12);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 65 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 20548004016816193 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 18296165546917966 |
					*(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 4259924) == 0 && s.Has(11))
				{
					s.m_snXml += 11;
					o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(13);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 20548004016816193 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 18296165546917966 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 4259924) != 0)
							s.ScanEndTagError("ADMIN-DATA");
						s.m_snXml += 12;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for INTRODUCTION. The content is parsed as DOCUMENTATION_BLOCK.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "INTRODUCTION";
				s.Enlarge(14);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 73 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 23081308872638537 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 18859188516290639 |
					*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 21955387490631764) == 0 && s.Has(13))
				{
					s.m_snXml += 13;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(15);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 23081308872638537 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 18859188516290639 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 21955387490631764) != 0)
							s.ScanEndTagError("INTRODUCTION");
						s.m_snXml += 14;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for ANNOTATIONS. The odd-length name ends with a single 16-bit compare,
				// cast to uint so that it ORs with the wider differences.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "ANNOTATIONS";
				s.Enlarge(13);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 65 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 22236858172702785 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 20548034081390676 |
					*(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 5111887 | (uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 11) * 2) - 83)) == 0 && s.Has(12))
				{
					s.m_snXml += 12;
					o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(14);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 22236858172702785 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 20548034081390676 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 5111887 |
							(uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 12) * 2) - 83)) != 0)
							s.ScanEndTagError("ANNOTATIONS");
						s.m_snXml += 13;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for SW-IMPL-POLICY, which sets one of the fields this class adds.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "SW-IMPL-POLICY";
				s.Enlarge(16);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 83 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 20547866579107923 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 12666700374736973 |
					*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 20547999722569808 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 13) * 2) - 5832771) == 0 &&
					s.Has(15))
				{
					s.m_snXml += 15;
					o.m_SW_IMPL_POLICY = SW_IMPL_POLICY_ENUM.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(17);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 20547866579107923 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 12666700374736973 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 20547999722569808 |
							*(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 14) * 2) - 5832771) != 0)
							s.ScanEndTagError("SW-IMPL-POLICY");
						s.m_snXml += 16;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for TRIGGER-PERIOD, read as MULTIDIMENSIONAL_TIME into m_TRIGGER_PERIOD.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "TRIGGER-PERIOD";
				s.Enlarge(16);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 84 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 19985036884443220 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 12666726143819847 |
					*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 20548025491718224 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 13) * 2) - 4456527) == 0 &&
					s.Has(15))
				{
					s.m_snXml += 15;
					o.m_TRIGGER_PERIOD = MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(17);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 19985036884443220 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 12666726143819847 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 20548025491718224 |
							*(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 14) * 2) - 4456527) != 0)
							s.ScanEndTagError("TRIGGER-PERIOD");
						s.m_snXml += 16;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				s.m_nstackXmlTag--;
				s.ScanStartTag();
				// Slot for VARIATION-POINT, the last child. After it, nothing else inside this
				// element is tested.
				s.m_nstackXmlTag++; s.m_sXmlTagStack[s.m_nstackXmlTag] = "VARIATION-POINT";
				s.Enlarge(17);
				if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 60 && *(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) == 86 &&
					(*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 1) * 2) - 20548025491456086 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 5) * 2) - 22236836698259521 |
					*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 9) * 2) - 22236866760474702 | *(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 13) * 2) - 5111881 |
					(uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 15) * 2) - 84)) == 0 && s.Has(16))
				{
					s.m_snXml += 16;
					o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bChildEnd);
					if (bChildEnd) {
						s.Enlarge(18);
						if ((*(uint*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) - 3080252 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 2) * 2) - 20548025491456086 |
							*(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 6) * 2) - 22236836698259521 | *(long*)((byte*)s.m_pwXmlChar + (s.m_snXml + 10) * 2) - 22236866760474702 |
							*(uint*)((byte*)s.m_pwXmlChar + (s.m_snXml + 14) * 2) - 5111881 | (uint)(*(ushort*)((byte*)s.m_pwXmlChar + (s.m_snXml + 16) * 2) - 84)) != 0)
							s.ScanEndTagError("VARIATION-POINT");
						s.m_snXml += 17;
						if (*(ushort*)((byte*)s.m_pwXmlChar + s.m_snXml * 2) == 62) s.m_snXml++;
						else s.ScanEndTagClose();
					}
				}
				// Pops the last slot's name and moves to the next start tag, leaving the cursor
				// positioned for the parent.
				s.m_nstackXmlTag--; s.ScanStartTag();
			}
			else s.ScanStartTag();
			// Returns the object even when only SHORT-NAME was found. All optional members that
			// were not read stay null.
			return o;
		}
	}
}
