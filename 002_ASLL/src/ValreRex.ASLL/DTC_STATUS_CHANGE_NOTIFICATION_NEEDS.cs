/*
 * Converts one DTC-STATUS-CHANGE-NOTIFICATION-NEEDS XML element to an object and back. ToXml and
 * WriteXml write the start tag with the optional S, T and UUID attributes, then every non-null
 * child in one fixed order. FromXml and ParseXml move a character cursor over the same element:
 * attributes may come in any order, but children are matched in that same fixed order. Because the
 * writer and the parser share this sequence, a child added to one must go at the same position in
 * the other. A null field always means the child is absent: it is skipped on write and left null
 * when not found on parse.
 */
using ValreRex.Xml.Dialects.File_DTC_STATUS_CHANGE_NOTIFICATION_NEEDS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>
	/// Inherited fields such as m_S, m_T, m_UUID, m_SHORT_NAME and m_ADMIN_DATA come from
	/// ARIdentifiable and are written and parsed here together with the fields declared below.
	/// </summary>
	public class DTC_STATUS_CHANGE_NOTIFICATION_NEEDS : ARIdentifiable {
		/// <summary>
		/// Child values specific to this element. Each one stays null when its element was absent
		/// from the input, and WriteXml skips it while it is null.
		/// </summary>
		protected DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES m_AUDIENCES;
		protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
		protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
		protected DTC_FORMAT_TYPE_ENUM m_DTC_FORMAT_TYPE;

		/// <summary>
		/// These are plain accessors with no checks, so a caller can set any child to null to drop
		/// it from the output.
		/// </summary>
		public DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		public DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES AUDIENCES { get => m_AUDIENCES; set => m_AUDIENCES = value; }
		public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT { get => m_DIAG_REQUIREMENT; set => m_DIAG_REQUIREMENT = value; }
		public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL { get => m_SECURITY_ACCESS_LEVEL; set => m_SECURITY_ACCESS_LEVEL = value; }
		public DTC_FORMAT_TYPE_ENUM DTC_FORMAT_TYPE { get => m_DTC_FORMAT_TYPE; set => m_DTC_FORMAT_TYPE = value; }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// The guard call runs before any output is produced.
			Protection.LicenseGuard.Check();
			WriteXml(sbXml, sTag, sType);
			// WriteXml stops right after the end tag, and only this public entry adds the trailing
			// CR LF.
			sbXml.XmlWrite('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// The size estimate is the tag length plus each present attribute's length times 8,
			// plus fixed amounts, and it is passed to XmlEnter. For example, a 10-character tag
			// with only a 3-character S gives 5+10+5+24+5+0+8+0+36+12 = 105.
			int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 36 + 12;
			sbXml.XmlEnter((uint) iLength);

			sbXml.XmlWrite('<');
			sbXml.XmlWrite(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name, so a tag used at its declared type carries no type attribute.
			if(sType != "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS") sbXml.XmlWrite(" xsi:type=\"DTC-STATUS-CHANGE-NOTIFICATION-NEEDS\"");
			// Each attribute is emitted only when it is non-null, and its value goes through
			// XmlWriteString instead of the raw XmlWrite.
			if(m_S != null) { sbXml.XmlWrite(" S=\""); sbXml.XmlWriteString(m_S); sbXml.XmlWrite('"'); }
			if(m_T != null) { sbXml.XmlWrite(" T=\""); sbXml.XmlWriteString(m_T); sbXml.XmlWrite('"'); }
			if(m_UUID != null) { sbXml.XmlWrite(" UUID=\""); sbXml.XmlWriteString(m_UUID); sbXml.XmlWrite('"'); }
			sbXml.XmlWrite('>', '\r', '\n');

			// ParseXml throws ChildExpected when SHORT-NAME is missing, so an object meant to be
			// read back needs a non-null m_SHORT_NAME.
			if(m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if(m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if(m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if(m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if(m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if(m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if(m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if(m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// The order of these calls must match the sequence of checks in ParseXml, because the
			// parser looks for each child exactly once, in this order.
			if(m_AUDIENCES != null) m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
			if(m_DIAG_REQUIREMENT != null) m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
			if(m_SECURITY_ACCESS_LEVEL != null) m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
			if(m_DTC_FORMAT_TYPE != null) m_DTC_FORMAT_TYPE.ToXml(sbXml, "DTC-FORMAT-TYPE", "DTC-FORMAT-TYPE-ENUM");

			// The end tag reuses sTag, so the closing name always matches whatever tag the caller
			// chose.
			sbXml.XmlWriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is built for this element's name and disposed by the using block. The
		/// end-tag flag returned by ParseXml is discarded because there is no enclosing element to
		/// close.
		/// </summary>
		public static DTC_STATUS_CHANGE_NOTIFICATION_NEEDS FromXml(string sXml) {
			Protection.LicenseGuard.Check();
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS", false)) {
				bool __;
				return ParseXml(scanner, out __);
			}
		}

		/// <summary>
		/// This expects the cursor to sit just past the element name inside the start tag, as set
		/// up by FromXml or by a parent that has consumed the open bracket and the name. It returns
		/// with bScanEndTag true when the element has content, and a true flag leaves the closing
		/// tag for the caller to match.
		/// </summary>
		unsafe internal static DTC_STATUS_CHANGE_NOTIFICATION_NEEDS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			DTC_STATUS_CHANGE_NOTIFICATION_NEEDS ret = new DTC_STATUS_CHANGE_NOTIFICATION_NEEDS();

			// These flags make a second occurrence of the same attribute throw
			// AttributeRedefinition instead of silently overwriting the first.
			bool bS = false; bool bT = false; bool bUUID = false;
			while(true) {
				// Prefetch(5) comes before the raw pointer reads, which take up to five UTF-16
				// units at the cursor.
				s.SkipWhitespace(); s.Prefetch(5);
				s.XmlScanName = "S";
				// The comparison reads two UTF-16 units as one uint. A match moves the cursor past
				// those 2 characters, and ReadAttributeValue then reads the value.
				if(*(uint*)((ushort*) s.ptr + s.index) == 3997779u) { s.index += 2; if(bS) throw new XmlScanException(Error.AttributeRedefinition, "S", s.Position); ret.m_S = s.ReadAttributeValue(); bS = true; continue; }
				s.XmlScanName = "T";
				if(*(uint*)((ushort*) s.ptr + s.index) == 3997780u) { s.index += 2; if(bT) throw new XmlScanException(Error.AttributeRedefinition, "T", s.Position); ret.m_T = s.ReadAttributeValue(); bT = true; continue; }
				s.XmlScanName = "UUID";
				// The first unit is tested alone as a cheap filter. The next four units are then
				// compared as one long and the fifth as a single unit, with the differences ORed
				// so that only an exact match gives zero. A match advances the cursor by 5.
				if(*((ushort*) s.ptr + s.index) == 85 && (*(long*)((ushort*) s.ptr + s.index) - 19140611954507861L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 4) - 61))) == 0) { s.index += 5; if(bUUID) throw new XmlScanException(Error.AttributeRedefinition, "UUID", s.Position); ret.m_UUID = s.ReadAttributeValue(); bUUID = true; continue; }
				// The loop stops on '>' or '/>' without consuming it, so the code after the loop
				// can tell the two cases apart.
				if(*((ushort*) s.ptr + s.index) == '>' || (*((ushort*) s.ptr + s.index) == '/' && *((ushort*) s.ptr + s.index + 1) == '>')) break;
				// Any attribute that is not recognized is passed to SkipAttribute, so it causes no
				// error and is not stored.
				s.SkipAttribute();
			}
			s.XmlScanName = null;

			// bScanEndTag defaults to true for the plain '>' case. Otherwise ScanStartTagEnd's
			// result decides whether children and a closing tag follow.
			bScanEndTag = true;

			if(*((ushort*) s.ptr + s.index) == '>') { s.index++; } else bScanEndTag = s.ScanStartTagEnd();

			if(bScanEndTag) {
				// Each child check pushes its tag name onto s.aTags and pops it afterward, so the
				// stack depth is the same before and after the block. SHORT-NAME is the only
				// required child: if it does not match, the else branch throws ChildExpected.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "SHORT-NAME"; s.Prefetch(12);
				// The differences from the constants are ORed together, so the result is zero only
				// if every compared word matches. IsAvailable(11) is also required. Prefetch(12)
				// covers the 11 characters that are skipped plus one more.
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'H' && (*(long*)((ushort*) s.ptr + s.index + 1) - 23081287397408851L | *(long*)((ushort*) s.ptr + s.index + 5) - 18296208496590932L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 9) - 4522061u))) == 0 && s.IsAvailable(11)) {
					// 11 is '<' plus the 10 characters of SHORT-NAME, which leaves the cursor
					// where IDENTIFIER.ParseXml expects it.
					s.index += 11; bool SHORT_NAME_; ret.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out SHORT_NAME_);
					// This runs only when the child reported content. 13 characters are prefetched
					// and 12 are consumed, which is '</' plus the 10-character name. The next
					// character is then checked for '>', and anything else goes to SkipToTagEnd. A
					// mismatch throws through ThrowEndTagMismatch.
					if(SHORT_NAME_) { s.Prefetch(13); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 23081287397408851L | *(long*)((ushort*) s.ptr + s.index + 6) - 18296208496590932L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 10) - 4522061u))) != 0) s.ThrowEndTagMismatch("SHORT-NAME"); s.index += 12; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				} else throw new XmlScanException(Error.ChildExpected, "SHORT-NAME", s.Position);
				// The pop happens whether or not the child was present, which keeps it paired with
				// the push above.
				s.nTags--;

				// From here on, every child is optional. There is no else branch, so when the
				// comparison fails the field stays null and the cursor is unchanged for the next
				// check.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "SHORT-NAME-FRAGMENTS"; s.Prefetch(22);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'H' && (*(long*)((ushort*) s.ptr + s.index + 1) - 23081287397408851L | *(long*)((ushort*) s.ptr + s.index + 5) - 18296208496590932L | *(long*)((ushort*) s.ptr + s.index + 9) - 19703441647796301L | *(long*)((ushort*) s.ptr + s.index + 13) - 21673878153658450L | *(long*)((ushort*) s.ptr + s.index + 17) - 23362783849349189L) == 0 && s.IsAvailable(21)) {
					// This child uses the class-specific fragments type and not a shared one. Its
					// end-tag check follows the same pattern: prefetch 23, consume 22.
					s.index += 21; bool SHORT_NAME_FRAGMENTS_; ret.m_SHORT_NAME_FRAGMENTS = DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS.ParseXml(s, out SHORT_NAME_FRAGMENTS_);
					if(SHORT_NAME_FRAGMENTS_) { s.Prefetch(23); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 23081287397408851L | *(long*)((ushort*) s.ptr + s.index + 6) - 18296208496590932L | *(long*)((ushort*) s.ptr + s.index + 10) - 19703441647796301L | *(long*)((ushort*) s.ptr + s.index + 14) - 21673878153658450L | *(long*)((ushort*) s.ptr + s.index + 18) - 23362783849349189L) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS"); s.index += 22; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// LONG-NAME is matched with two longs and one single unit, which covers its
				// 9-character name after '<'.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "LONG-NAME"; s.Prefetch(11);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'O' && (*(long*)((ushort*) s.ptr + s.index + 1) - 19985058359083084L | *(long*)((ushort*) s.ptr + s.index + 5) - 21673852384706605L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 9) - 69))) == 0 && s.IsAvailable(10)) {
					s.index += 10; bool LONG_NAME_; ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out LONG_NAME_);
					if(LONG_NAME_) { s.Prefetch(12); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 19985058359083084L | *(long*)((ushort*) s.ptr + s.index + 6) - 21673852384706605L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 10) - 69))) != 0) s.ThrowEndTagMismatch("LONG-NAME"); s.index += 11; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// DESC is short enough that one long after the first-unit filter covers the whole
				// name, so Prefetch(6) is sufficient.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "DESC"; s.Prefetch(6);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'E' && *(long*)((ushort*) s.ptr + s.index + 1) - 18859179926421572L == 0 && s.IsAvailable(5)) {
					s.index += 5; bool DESC_; ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out DESC_);
					if(DESC_) { s.Prefetch(7); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 18859179926421572L) != 0) s.ThrowEndTagMismatch("DESC"); s.index += 6; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// The same pattern applies to CATEGORY: 9 characters are consumed on open and 10
				// on close.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "CATEGORY"; s.Prefetch(10);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'A' && (*(long*)((ushort*) s.ptr + s.index + 1) - 19422134174548035L | *(long*)((ushort*) s.ptr + s.index + 5) - 25051625119744071L) == 0 && s.IsAvailable(9)) {
					s.index += 9; bool CATEGORY_; ret.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out CATEGORY_);
					if(CATEGORY_) { s.Prefetch(11); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 19422134174548035L | *(long*)((ushort*) s.ptr + s.index + 6) - 25051625119744071L) != 0) s.ThrowEndTagMismatch("CATEGORY"); s.index += 10; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// ADMIN-DATA is parsed by the ASLL ADMIN_DATA type and stored in the inherited
				// field.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "ADMIN-DATA"; s.Prefetch(12);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'D' && (*(long*)((ushort*) s.ptr + s.index + 1) - 20548004016816193L | *(long*)((ushort*) s.ptr + s.index + 5) - 18296165546917966L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 9) - 4259924u))) == 0 && s.IsAvailable(11)) {
					s.index += 11; bool ADMIN_DATA_; ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseXml(s, out ADMIN_DATA_);
					if(ADMIN_DATA_) { s.Prefetch(13); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 20548004016816193L | *(long*)((ushort*) s.ptr + s.index + 6) - 18296165546917966L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 10) - 4259924u))) != 0) s.ThrowEndTagMismatch("ADMIN-DATA"); s.index += 12; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// INTRODUCTION is parsed as a DOCUMENTATION-BLOCK, and its end tag is matched over
				// 14 characters.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "INTRODUCTION"; s.Prefetch(14);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'N' && (*(long*)((ushort*) s.ptr + s.index + 1) - 23081308872638537L | *(long*)((ushort*) s.ptr + s.index + 5) - 18859188516290639L | *(long*)((ushort*) s.ptr + s.index + 9) - 21955387490631764L) == 0 && s.IsAvailable(13)) {
					s.index += 13; bool INTRODUCTION_; ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out INTRODUCTION_);
					if(INTRODUCTION_) { s.Prefetch(15); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 23081308872638537L | *(long*)((ushort*) s.ptr + s.index + 6) - 18859188516290639L | *(long*)((ushort*) s.ptr + s.index + 10) - 21955387490631764L) != 0) s.ThrowEndTagMismatch("INTRODUCTION"); s.index += 14; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// For ANNOTATIONS, the name's length needs a uint and a single-unit compare after
				// the two longs.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "ANNOTATIONS"; s.Prefetch(13);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'N' && (*(long*)((ushort*) s.ptr + s.index + 1) - 22236858172702785L | *(long*)((ushort*) s.ptr + s.index + 5) - 20548034081390676L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 9) - 5111887u)) | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 11) - 83))) == 0 && s.IsAvailable(12)) {
					s.index += 12; bool ANNOTATIONS_; ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseXml(s, out ANNOTATIONS_);
					if(ANNOTATIONS_) { s.Prefetch(14); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 22236858172702785L | *(long*)((ushort*) s.ptr + s.index + 6) - 20548034081390676L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 10) - 5111887u)) | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 12) - 83))) != 0) s.ThrowEndTagMismatch("ANNOTATIONS"); s.index += 13; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// AUDIENCES uses this class's own audiences type, like SHORT-NAME-FRAGMENTS.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "AUDIENCES"; s.Prefetch(11);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'U' && (*(long*)((ushort*) s.ptr + s.index + 1) - 20547965363224641L | *(long*)((ushort*) s.ptr + s.index + 5) - 19422061160955973L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 9) - 83))) == 0 && s.IsAvailable(10)) {
					s.index += 10; bool AUDIENCES_; ret.m_AUDIENCES = DTC_STATUS_CHANGE_NOTIFICATION_NEEDSAUDIENCES.ParseXml(s, out AUDIENCES_);
					if(AUDIENCES_) { s.Prefetch(12); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 20547965363224641L | *(long*)((ushort*) s.ptr + s.index + 6) - 19422061160955973L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 10) - 83))) != 0) s.ThrowEndTagMismatch("AUDIENCES"); s.index += 11; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// DIAG-REQUIREMENT advances 17 on open and 18 on close.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "DIAG-REQUIREMENT"; s.Prefetch(18);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'I' && (*(long*)((ushort*) s.ptr + s.index + 1) - 19985002524115012L | *(long*)((ushort*) s.ptr + s.index + 5) - 22799769471680557L | *(long*)((ushort*) s.ptr + s.index + 9) - 19422125585137749L | *(long*)((ushort*) s.ptr + s.index + 13) - 23644233055666253L) == 0 && s.IsAvailable(17)) {
					s.index += 17; bool DIAG_REQUIREMENT_; ret.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.ParseXml(s, out DIAG_REQUIREMENT_);
					if(DIAG_REQUIREMENT_) { s.Prefetch(19); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 19985002524115012L | *(long*)((ushort*) s.ptr + s.index + 6) - 22799769471680557L | *(long*)((ushort*) s.ptr + s.index + 10) - 19422125585137749L | *(long*)((ushort*) s.ptr + s.index + 14) - 23644233055666253L) != 0) s.ThrowEndTagMismatch("DIAG-REQUIREMENT"); s.index += 18; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// SECURITY-ACCESS-LEVEL is the longest name here: five longs and a single unit,
				// with Prefetch(23) on open and Prefetch(24) on close.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "SECURITY-ACCESS-LEVEL"; s.Prefetch(23);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'E' && (*(long*)((ushort*) s.ptr + s.index + 1) - 23925660787736659L | *(long*)((ushort*) s.ptr + s.index + 5) - 25051633709285458L | *(long*)((ushort*) s.ptr + s.index + 9) - 18859111206682669L | *(long*)((ushort*) s.ptr + s.index + 13) - 12666730439704645L | *(long*)((ushort*) s.ptr + s.index + 17) - 19422142764744780L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 21) - 76))) == 0 && s.IsAvailable(22)) {
					s.index += 22; bool SECURITY_ACCESS_LEVEL_; ret.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.ParseXml(s, out SECURITY_ACCESS_LEVEL_);
					if(SECURITY_ACCESS_LEVEL_) { s.Prefetch(24); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 23925660787736659L | *(long*)((ushort*) s.ptr + s.index + 6) - 25051633709285458L | *(long*)((ushort*) s.ptr + s.index + 10) - 18859111206682669L | *(long*)((ushort*) s.ptr + s.index + 14) - 12666730439704645L | *(long*)((ushort*) s.ptr + s.index + 18) - 19422142764744780L | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 22) - 76))) != 0) s.ThrowEndTagMismatch("SECURITY-ACCESS-LEVEL"); s.index += 23; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;

				// DTC-FORMAT-TYPE is the last child in the sequence, and it mirrors the final call
				// in WriteXml.
				s.SkipWhitespace(); ++s.nTags; s.aTags[s.nTags] = "DTC-FORMAT-TYPE"; s.Prefetch(17);
				if(*((ushort*) s.ptr + s.index) == '<' && *((ushort*) s.ptr + s.index + 2) == 'T' && (*(long*)((ushort*) s.ptr + s.index + 1) - 12666661720293444L | *(long*)((ushort*) s.ptr + s.index + 5) - 21673925399216198L | *(long*)((ushort*) s.ptr + s.index + 9) - 23644091322728513L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 13) - 5242969u)) | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 15) - 69))) == 0 && s.IsAvailable(16)) {
					s.index += 16; bool DTC_FORMAT_TYPE_; ret.m_DTC_FORMAT_TYPE = DTC_FORMAT_TYPE_ENUM.ParseXml(s, out DTC_FORMAT_TYPE_);
					if(DTC_FORMAT_TYPE_) { s.Prefetch(18); if(((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index) - 3080252u) | *(long*)((ushort*) s.ptr + s.index + 2) - 12666661720293444L | *(long*)((ushort*) s.ptr + s.index + 6) - 21673925399216198L | *(long*)((ushort*) s.ptr + s.index + 10) - 23644091322728513L | ((long) (ulong) (*(uint*)((ushort*) s.ptr + s.index + 14) - 5242969u)) | ((long) (ulong) (uint) (*((ushort*) s.ptr + s.index + 16) - 69))) != 0) s.ThrowEndTagMismatch("DTC-FORMAT-TYPE"); s.index += 17; if(*((ushort*) s.ptr + s.index) == '>') s.index++; else s.SkipToTagEnd(); }
				}
				s.nTags--;
				// The trailing whitespace is skipped so that the caller's end-tag comparison
				// starts right at '</'.
				s.SkipWhitespace();
			} else s.SkipWhitespace();
			// Any optional child that was not found remains null in the returned object.
			return ret;
		}

	}
}
