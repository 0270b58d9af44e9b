/*
 * Maps one XML element and its contents to a PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION object and
 * back. ToXml and WriteXml write the start tag with optional S, T and UUID attributes, then each
 * non-null child element in a fixed order. FromXml wraps the text in a scanner and calls ScanXml,
 * which reads attributes in any order and then expects the children in that same order. Each child
 * is parsed by its own type's ScanXml over the same scanner, so Position, Depth and ElementStack
 * are shared state that every step must leave consistent. CharAt, PairAt and QuadAt read one, two
 * or four 16-bit units straight from the scanner buffer, so a tag name can be matched with a few
 * integer compares.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL {
	// XSD-Codegenerator referenced Types used in the following Class
    //  PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS;
    //  VARIATION_POINT;
    //  PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS;
    //  PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS;
    //  PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS;
    //  PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS;
 
#pragma warning disable 612

    public class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION : ARIdentifiable {
        /// <summary>
        /// Child elements specific to this type. The S, T, UUID, SHORT-NAME, LONG-NAME, DESC,
        /// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS values are not declared here and come
        /// from the ARIdentifiable base chain. A null field means the element is absent: WriteXml
        /// skips it, and ScanXml leaves it null when the element is missing.
        /// </summary>
        protected PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS m_CHECKPOINTS;
        protected PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS m_LOCAL_SUPERVISIONS;
        protected PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS m_GLOBAL_SUPERVISIONS;
        protected PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS m_HEALTH_CHANNELS;
 
        /// <summary>
        /// The accessors only read or replace the backing field, with no checks. Assigning null
        /// here, or to any sibling property, removes that child from the next WriteXml output.
        /// </summary>
        public PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
 
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
 
        public PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS CHECKPOINTS {
            get {
                return this.m_CHECKPOINTS;
            }
            set {
                this.m_CHECKPOINTS = value;
            }
        }
 
        public PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS LOCAL_SUPERVISIONS {
            get {
                return this.m_LOCAL_SUPERVISIONS;
            }
            set {
                this.m_LOCAL_SUPERVISIONS = value;
            }
        }
 
        public PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS GLOBAL_SUPERVISIONS {
            get {
                return this.m_GLOBAL_SUPERVISIONS;
            }
            set {
                this.m_GLOBAL_SUPERVISIONS = value;
            }
        }

        public PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS HEALTH_CHANNELS {
            get {
                return this.m_HEALTH_CHANNELS;
            }
            set {
                this.m_HEALTH_CHANNELS = value;
            }
        }
 
		/// <summary>
		/// Registers the culture before writing, then appends a CR LF after the end tag. WriteXml
		/// itself adds no line break after the end tag, so a caller that uses it directly controls
		/// what follows.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			CultureSupport.RegisterCulture();
            WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			int nLength;
			// Size hint for Reserve: fixed overhead plus 8 per attribute character. For a
			// 10-character tag with S and T null and a 36-character UUID, this gives
			// 5+10+5+0+5+0+8+288+39+12 = 372.
			nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length << 3) : 0) + 5 + ((m_T != null) ? (m_T.Length << 3) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length << 3) : 0) + 39 + 12;
			sbXml.Reserve((UInt32)nLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type, for example when the element fills a slot declared
			// with a base type.
			if ((sType != "PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION")) {
				sbXml.Append(" xsi:type=\"PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION\"");
			}
			if ((m_S != null)) {
				sbXml.Append(" S=\"");
				// Attribute values go through AppendEscaped, while the tag and the attribute names
				// are appended as they are.
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if ((m_T != null)) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if ((m_UUID != null)) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>','\r','\n');
			// This write order must match the order in which ScanXml looks for children. The
			// scanner checks each name once, in sequence, and does not go back, so reordering
			// either side breaks round-tripping.
			if ((m_SHORT_NAME != null)) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if ((m_SHORT_NAME_FRAGMENTS != null)) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if ((m_LONG_NAME != null)) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if ((m_DESC != null)) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if ((m_CATEGORY != null)) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if ((m_ADMIN_DATA != null)) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if ((m_INTRODUCTION != null)) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if ((m_ANNOTATIONS != null)) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if ((m_VARIATION_POINT != null)) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if ((m_CHECKPOINTS != null)) { m_CHECKPOINTS.ToXml(sbXml, "CHECKPOINTS"); }
			if ((m_LOCAL_SUPERVISIONS != null)) { m_LOCAL_SUPERVISIONS.ToXml(sbXml, "LOCAL-SUPERVISIONS"); }
			if ((m_GLOBAL_SUPERVISIONS != null)) { m_GLOBAL_SUPERVISIONS.ToXml(sbXml, "GLOBAL-SUPERVISIONS"); }
			if ((m_HEALTH_CHANNELS != null)) { m_HEALTH_CHANNELS.ToXml(sbXml, "HEALTH-CHANNELS"); }
			// Closes the element with the same tag name it was opened with.
			sbXml.AppendEndTag(sTag);
		}

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element. The end-tag flag
        /// from ScanXml is not used here, and the scanner is disposed after parsing even when a
        /// scan exception propagates.
        /// </summary>
        public static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION FromXml(string sXml) {
			CultureSupport.RegisterCulture();
			using (XmlScanner s = new XmlScanner(sXml, "PLATFORM-HEALTH-MANAGEMENT-CONTRIBUTION", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the 16-bit unit at Position plus offset with no bounds check. Every caller first
		/// calls Reserve with a count that covers the furthest unit its test touches.
		/// </summary>
		private static unsafe ushort CharAt(XmlScanner s, uint offset) {
			return *(ushort*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Reads two consecutive 16-bit units as one 32-bit value, so two characters are compared
		/// against a single constant.
		/// </summary>
		private static unsafe uint PairAt(XmlScanner s, uint offset) {
			return *(uint*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Reads four consecutive 16-bit units as one 64-bit value, so one compare covers four
		/// characters.
		/// </summary>
		private static unsafe long QuadAt(XmlScanner s, uint offset) {
			return *(long*)((byte*)(void*)s.Buffer + (s.Position + offset) * 2ul);
		}

		/// <summary>
		/// Begins at the attribute list, so the caller must leave Position just past the element
		/// name; the child scans below do this by advancing Position before each nested ScanXml
		/// call. On return, bScanEndTag tells the caller whether it must still consume this
		/// element's end tag.
		/// </summary>
		internal static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION ScanXml(XmlScanner s, out bool bScanEndTag) {
			PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION _PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION = new PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION();
            // Per-attribute flags used to reject a repeated S, T or UUID with
            // LocalDuplicateAttribute instead of silently overwriting the earlier value.
            bool __S = false;
            bool __T = false;
            bool __UUID = false;
            // Each pass tries S, then T, then UUID against the current position. A match reads the
            // value and restarts the loop, which is why attributes may appear in any order.
            while (true) {
				s.SkipWhitespace();
				s.Reserve(5);
				s.SName = "S";
				// The compared units take in the attribute name plus the unit after it, so
				// Position then advances by 2. This keeps a longer attribute that merely starts
				// with the same letter from matching.
				if (PairAt(s, 0) == 3997779u)
				{
					s.Position += 2;
					if (__S) {
						throw new XmlScanException(Error.LocalDuplicateAttribute, "S", s.Location);
					}
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_S = s.ReadAttributeValue();
					__S = true;
					continue;
				}
				s.SName = "T";
				if (PairAt(s, 0) == 3997780u)
				{
					s.Position += 2;
					if (__T) {
						throw new XmlScanException(Error.LocalDuplicateAttribute, "T", s.Location);
					}
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_T = s.ReadAttributeValue();
					__T = true;
					continue;
				}
				// A cheap single-unit test runs first, then one QuadAt covers units 0 to 3 and
				// CharAt covers unit 4. The differences are ORed, so the result is zero only when
				// all five units match, after which Position advances by 5.
				s.SName = "UUID";
				if (CharAt(s, 0) == 85 && (QuadAt(s, 0) - 19140611954507861L |
					(long)(uint)(CharAt(s, 4) - 61)) == 0L)
				{
					s.Position += 5;
					if (__UUID) {
						throw new XmlScanException(Error.LocalDuplicateAttribute, "UUID", s.Location);
					}
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_UUID = s.ReadAttributeValue();
					__UUID = true;
					continue;
				}
				// The loop stops on either of two patterns: unit 0 equal to 62, or units 0 and 1
				// equal to 47 and 62. Anything else that matched no known attribute is passed to
				// SkipAttribute, so unknown attributes are ignored rather than rejected.
				if ((CharAt(s, 0) == 62 || CharAt(s, 0) == 47 && CharAt(s, 1) == 62))
				break;
				s.SkipAttribute();
			}
			// Clears the attribute name set during matching, so it does not carry over into
			// element scanning.
			s.SName = null;
			// The single-unit stop pattern means child content follows, so the unit is consumed
			// and the children are scanned. The two-unit pattern is handed to ScanStartTagClose,
			// and its result decides whether children are scanned; if not, the object returns with
			// only its attributes set.
			if ((bScanEndTag = (CharAt(s, 0) == 62)))
				s.Position++;
			else
				bScanEndTag = s.ScanStartTagClose();
			if (bScanEndTag) {
				s.SkipWhitespace();
				// Depth is raised around each child, and that child's name is written into
				// ElementStack at the new depth. Depth is lowered again afterward, so every child
				// in this method reuses the same stack slot.
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "SHORT-NAME";
				s.Reserve(12);
				// This start-tag test has the same shape as the UUID test: first units, then ORed
				// differences, then IsNameEnd at the unit just past the name, so a longer name
				// with the same prefix is not taken. This element is required: if the test fails,
				// the else branch throws CannotFindElement, unlike every later child.
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 83 &&
					(QuadAt(s, 1) - 23081287397408851L |
					QuadAt(s, 5) - 18296208496590932L |
					(long)(PairAt(s, 9) - 4522061u)) == 0L && s.IsNameEnd(11u))
				{
					s.Position += 11;
					bool __SHORT_NAME;
					// The nested scan starts just past the child's name, at its attributes. Its
					// out flag says whether an end tag follows for this method to check.
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out __SHORT_NAME);
					if ((__SHORT_NAME)) {
						s.Reserve(13);
						// The end-tag test reads one pair for the two leading units, then the same
						// name constants shifted by one unit. A difference anywhere throws
						// ThrowEndTagMismatch with the expected name.
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 23081287397408851L |
							QuadAt(s, 6) - 18296208496590932L |
							(long)(PairAt(s, 10) - 4522061u)) != 0L)
						s.ThrowEndTagMismatch("SHORT-NAME");
						// This skips the leading pair and the name, 12 units here. A single unit
						// 62 is then consumed directly; any other unit, such as whitespace before
						// the close, goes through SkipToTagClose.
						s.Position += 12;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				else
					throw new XmlScanException(Error.CannotFindElement, "SHORT-NAME", s.Location);
				// Depth is restored and whitespace skipped before the next child test, because
				// each test reads from Position without skipping anything itself.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// An optional child. If the start-tag test fails, nothing is consumed and the
				// field stays null, so the same position is tried against the next expected name.
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 83 &&
					(QuadAt(s, 1) - 23081287397408851L |
					QuadAt(s, 5) - 18296208496590932L |
					QuadAt(s, 9) - 19703441647796301L |
					QuadAt(s, 13) - 21673878153658450L |
					QuadAt(s, 17) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
				{
					s.Position += 21;
					bool __SHORT_NAME_FRAGMENTS;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_SHORT_NAME_FRAGMENTS = PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONSHORT_NAME_FRAGMENTS.ScanXml(s, out __SHORT_NAME_FRAGMENTS);
					if ((__SHORT_NAME_FRAGMENTS)) {
						s.Reserve(23);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 23081287397408851L |
							QuadAt(s, 6) - 18296208496590932L |
							QuadAt(s, 10) - 19703441647796301L |
							QuadAt(s, 14) - 21673878153658450L |
							QuadAt(s, 18) - 23362783849349189L) != 0L)
						s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 76 &&
					(QuadAt(s, 1) - 19985058359083084L |
					QuadAt(s, 5) - 21673852384706605L |
					(long)(uint)(CharAt(s, 9) - 69)) == 0L && s.IsNameEnd(10u))
				{
					s.Position += 10;
					bool __LONG_NAME;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out __LONG_NAME);
					if ((__LONG_NAME)) {
						s.Reserve(12);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 19985058359083084L |
							QuadAt(s, 6) - 21673852384706605L |
							(long)(uint)(CharAt(s, 10) - 69)) != 0L)
						s.ThrowEndTagMismatch("LONG-NAME");
						s.Position += 11;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// The name here fits in one pair plus one quad after the first unit, so the start
				// test needs only one 64-bit compare, and Position advances by 5.
				s.ElementStack[(int)s.Depth] = "DESC";
				s.Reserve(6);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 68 &&
					QuadAt(s, 1) - 18859179926421572L == 0L && s.IsNameEnd(5u))
				{
					s.Position += 5;
					bool __DESC;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out __DESC);
					if ((__DESC)) {
						s.Reserve(7);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 18859179926421572L) != 0L)
						s.ThrowEndTagMismatch("DESC");
						s.Position += 6;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 67 &&
					(QuadAt(s, 1) - 19422134174548035L |
					QuadAt(s, 5) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
				{
					s.Position += 9;
					bool __CATEGORY;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out __CATEGORY);
					if ((__CATEGORY)) {
						s.Reserve(11);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 19422134174548035L |
							QuadAt(s, 6) - 25051625119744071L) != 0L)
						s.ThrowEndTagMismatch("CATEGORY");
						s.Position += 10;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "ADMIN-DATA";
				s.Reserve(12);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 65 &&
					(QuadAt(s, 1) - 20548004016816193L |
					QuadAt(s, 5) - 18296165546917966L |
					(long)(PairAt(s, 9) - 4259924u)) == 0L && s.IsNameEnd(11u))
				{
					s.Position += 11;
					bool __ADMIN_DATA;
					// The fully qualified name selects the ADMIN_DATA type rather than the
					// inherited member of the same name; ANNOTATIONS below does the same.
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out __ADMIN_DATA);
					if ((__ADMIN_DATA)) {
						s.Reserve(13);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 20548004016816193L |
							QuadAt(s, 6) - 18296165546917966L |
							(long)(PairAt(s, 10) - 4259924u)) != 0L)
						s.ThrowEndTagMismatch("ADMIN-DATA");
						s.Position += 12;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 73 &&
					(QuadAt(s, 1) - 23081308872638537L |
					QuadAt(s, 5) - 18859188516290639L |
					QuadAt(s, 9) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
				{
					s.Position += 13;
					bool __INTRODUCTION;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out __INTRODUCTION);
					if ((__INTRODUCTION)) {
						s.Reserve(15);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 23081308872638537L |
							QuadAt(s, 6) - 18859188516290639L |
							QuadAt(s, 10) - 21955387490631764L) != 0L)
						s.ThrowEndTagMismatch("INTRODUCTION");
						s.Position += 14;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 65 &&
					(QuadAt(s, 1) - 22236858172702785L |
					QuadAt(s, 5) - 20548034081390676L |
					(long)(PairAt(s, 9) - 5111887u) |
					(long)(uint)(CharAt(s, 11) - 83)) == 0L && s.IsNameEnd(12u))
				{
					s.Position += 12;
					bool __ANNOTATIONS;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out __ANNOTATIONS);
					if ((__ANNOTATIONS)) {
						s.Reserve(14);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 22236858172702785L |
							QuadAt(s, 6) - 20548034081390676L |
							(long)(PairAt(s, 10) - 5111887u) |
							(long)(uint)(CharAt(s, 12) - 83)) != 0L)
						s.ThrowEndTagMismatch("ANNOTATIONS");
						s.Position += 13;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// Every remaining child follows the same pattern: reserve, match the start tag,
				// delegate to that child's ScanXml, and check its end tag only when the out flag
				// is true.
				s.ElementStack[(int)s.Depth] = "VARIATION-POINT";
				s.Reserve(17);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 86 &&
					(QuadAt(s, 1) - 20548025491456086L |
					QuadAt(s, 5) - 22236836698259521L |
					QuadAt(s, 9) - 22236866760474702L |
					(long)(PairAt(s, 13) - 5111881u) |
					(long)(uint)(CharAt(s, 15) - 84)) == 0L && s.IsNameEnd(16u))
				{
					s.Position += 16;
					bool __VARIATION_POINT;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_VARIATION_POINT = VARIATION_POINT.ScanXml(s, out __VARIATION_POINT);
					if ((__VARIATION_POINT)) {
						s.Reserve(18);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 20548025491456086L |
							QuadAt(s, 6) - 22236836698259521L |
							QuadAt(s, 10) - 22236866760474702L |
							(long)(PairAt(s, 14) - 5111881u) |
							(long)(uint)(CharAt(s, 16) - 84)) != 0L)
						s.ThrowEndTagMismatch("VARIATION-POINT");
						s.Position += 17;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "CHECKPOINTS";
				s.Reserve(13);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 67 &&
					(QuadAt(s, 1) - 18859119797076035L |
					QuadAt(s, 5) - 20548012607537227L |
					(long)(PairAt(s, 9) - 5505102u) |
					(long)(uint)(CharAt(s, 11) - 83)) == 0L && s.IsNameEnd(12u))
				{
					s.Position += 12;
					bool __CHECKPOINTS;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_CHECKPOINTS = PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONCHECKPOINTS.ScanXml(s, out __CHECKPOINTS);
					if ((__CHECKPOINTS)) {
						s.Reserve(14);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 18859119797076035L |
							QuadAt(s, 6) - 20548012607537227L |
							(long)(PairAt(s, 10) - 5505102u) |
							(long)(uint)(CharAt(s, 12) - 83)) != 0L)
						s.ThrowEndTagMismatch("CHECKPOINTS");
						s.Position += 13;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// For the longer names, the required Reserve count grows with the name: 20 units
				// for the start test here and 21 for the end-tag test.
				s.ElementStack[(int)s.Depth] = "LOCAL-SUPERVISIONS";
				s.Reserve(20);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 76 &&
					(QuadAt(s, 1) - 18296161254178892L |
					QuadAt(s, 5) - 23925729505640524L |
					QuadAt(s, 9) - 24207200188956752L |
					QuadAt(s, 13) - 22236836698193993L |
					(long)(PairAt(s, 17) - 5439566u)) == 0L && s.IsNameEnd(19u))
				{
					s.Position += 19;
					bool __LOCAL_SUPERVISIONS;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_LOCAL_SUPERVISIONS = PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONLOCAL_SUPERVISIONS.ScanXml(s, out __LOCAL_SUPERVISIONS);
					if ((__LOCAL_SUPERVISIONS)) {
						s.Reserve(21);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 18296161254178892L |
							QuadAt(s, 6) - 23925729505640524L |
							QuadAt(s, 10) - 24207200188956752L |
							QuadAt(s, 14) - 22236836698193993L |
							(long)(PairAt(s, 18) - 5439566u)) != 0L)
						s.ThrowEndTagMismatch("LOCAL-SUPERVISIONS");
						s.Position += 20;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementStack[(int)s.Depth] = "GLOBAL-SUPERVISIONS";
				s.Reserve(21);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 71 &&
					(QuadAt(s, 1) - 18577687770300487L |
					QuadAt(s, 5) - 23362616345493569L |
					QuadAt(s, 9) - 23081244448260181L |
					QuadAt(s, 13) - 20548029786947670L |
					(long)(PairAt(s, 17) - 5111887u) |
					(long)(uint)(CharAt(s, 19) - 83)) == 0L && s.IsNameEnd(20u))
				{
					s.Position += 20;
					bool __GLOBAL_SUPERVISIONS;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_GLOBAL_SUPERVISIONS = PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONGLOBAL_SUPERVISIONS.ScanXml(s, out __GLOBAL_SUPERVISIONS);
					if ((__GLOBAL_SUPERVISIONS)) {
						s.Reserve(22);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 18577687770300487L |
							QuadAt(s, 6) - 23362616345493569L |
							QuadAt(s, 10) - 23081244448260181L |
							QuadAt(s, 14) - 20548029786947670L |
							(long)(PairAt(s, 18) - 5111887u) |
							(long)(uint)(CharAt(s, 20) - 83)) != 0L)
						s.ThrowEndTagMismatch("GLOBAL-SUPERVISIONS");
						s.Position += 21;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				// This is the last child scanned. Any element that follows it is not examined here
				// and is left at Position for the caller.
				s.ElementStack[(int)s.Depth] = "HEALTH-CHANNELS";
				s.Reserve(17);
				if (
					CharAt(s, 0) == 60 &&
					CharAt(s, 1) == 72 &&
					(QuadAt(s, 1) - 21392377407406152L |
					QuadAt(s, 5) - 18859016717860948L |
					QuadAt(s, 9) - 21955383195140168L |
					(long)(PairAt(s, 13) - 4980805u) |
					(long)(uint)(CharAt(s, 15) - 83)) == 0L && s.IsNameEnd(16u))
				{
					s.Position += 16;
					bool __HEALTH_CHANNELS;
					_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION.m_HEALTH_CHANNELS = PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS.ScanXml(s, out __HEALTH_CHANNELS);
					if ((__HEALTH_CHANNELS)) {
						s.Reserve(18);
						if (
							((long)(PairAt(s, 0) - 3080252u) |
							QuadAt(s, 2) - 21392377407406152L |
							QuadAt(s, 6) - 18859016717860948L |
							QuadAt(s, 10) - 21955383195140168L |
							(long)(PairAt(s, 14) - 4980805u) |
							(long)(uint)(CharAt(s, 16) - 83)) != 0L)
						s.ThrowEndTagMismatch("HEALTH-CHANNELS");
						s.Position += 17;
						if (CharAt(s, 0) == 62)
							s.Position++;
						else
							s.SkipToTagClose();
						
					}
				}
				// Balances the final Depth increase, so on return Depth is the value it had at
				// entry.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			// Returns the object with every unmatched optional child left null. The caller
			// consumes this element's own end tag when bScanEndTag is true.
			return _PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION;
		}
	}
}
