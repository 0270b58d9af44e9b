/*
 * Represents an SW-SYSTEMCONSTANT-VALUE-SET element and converts it to and from XML text. ToXml
 * wraps ToAslXml, which writes the start tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml opens a scanner
 * on a string and hands it to FromXmlScanHandler. That handler reads the attributes, then the
 * children in the same fixed order, passing each child to that child type's own handler. A null
 * field means an absent element in both directions, and a missing SHORT-NAME is the only absence
 * that makes parsing fail.
 */
using ValreRex.Xml.Dialects.File_SW_SYSTEMCONSTANT_VALUE_SET;
namespace ValreRex.ASLL {
	/// <summary>
	/// Adds three optional children to its base. The S, T, UUID, SHORT-NAME, LONG-NAME, DESC,
	/// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields used below are not declared in
	/// this non-partial class, so they come from ARIdentifiable.
	/// </summary>
	public class SW_SYSTEMCONSTANT_VALUE_SET: ARIdentifiable {
		#region Constructors
		/// <summary>
		/// Sets nothing itself, so the three fields of this class start null and are left out of
		/// output until they are assigned.
		/// </summary>
		public SW_SYSTEMCONSTANT_VALUE_SET () {
		}
		#endregion

		/// <summary>
		/// Each field holds at most one child, matching the 0:1 regions below. Null means the
		/// element is absent, and ToAslXml then writes nothing for it.
		/// </summary>
		protected SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES m_SW_SYSTEMCONSTANT_VALUES;

		#region P:SHORT-NAME-FRAGMENTS ( 0:1; E/SW-SYSTEMCONSTANT-VALUE-SET/SHORT-NAME-FRAGMENTS )
		/// <summary>
		/// Plain accessor with no checks; assigning null removes the element from the next
		/// serialization.
		/// </summary>
		public SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}
		#endregion // P:SHORT-NAME-FRAGMENTS

		#region P:VARIATION-POINT ( 0:1; E/SW-SYSTEMCONSTANT-VALUE-SET/VARIATION-POINT )
		/// <summary>
		/// Written and read after the inherited children and just before SW-SYSTEMCONSTANT-VALUES.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}
		#endregion // P:VARIATION-POINT

		#region P:SW-SYSTEMCONSTANT-VALUES ( 0:1; E/SW-SYSTEMCONSTANT-VALUE-SET/SW-SYSTEMCONSTANT-VALUES )
		/// <summary>
		/// Holds the nested values wrapper, which is the last child both written and read.
		/// </summary>
		public SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES SW_SYSTEMCONSTANT_VALUES {
			get { return m_SW_SYSTEMCONSTANT_VALUES; }
			set { this.m_SW_SYSTEMCONSTANT_VALUES = value; }
		}
		#endregion // P:SW-SYSTEMCONSTANT-VALUES

		#region M:ToXml(ValreRex.Xml.Helper.XmlStreamWriter,System.String,System.String)
		/// <summary>
		/// Calls the tracer probe, writes the whole element through ToAslXml, then appends CR LF
		/// after the end tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			Tracer.Current.Probe.Enter();
			ToAslXml(sbXml, sTag, sType);
			sbXml.WriteCharDirect('\r', '\n');
		}
		#endregion // M:ToXml(ValreRex.Xml.Helper.XmlStreamWriter,System.String,System.String)

		#region M:ToAslXml(ValreRex.Xml.Helper.XmlStreamWriter,System.String,System.String)
		/// <summary>
		/// Writes one complete element named by sTag. sType is the type the caller already expects
		/// and is compared only to decide whether an xsi:type attribute is needed.
		/// </summary>
		internal void ToAslXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the start-tag size so the writer can reserve space, counting 8 per
			// character of each present attribute value. For example, sTag "X" with only S of
			// length 3 gives 5+1+5+24+5+8+27+12 = 87.
			var iLen = 5 + sTag.Length + 5
				+(m_S != null ? m_S.Length * 8 : 0) + 5
				+(m_T != null ? m_T.Length * 8 : 0) + 8
				+(m_UUID != null ? m_UUID.Length * 8 : 0) + 27
				+ 12;

			// The unchecked cast turns the int estimate into the uint the writer takes, with no
			// overflow check.
			sbXml.AllocSizeDirect(unchecked((uint)iLen));

			sbXml.WriteCharDirect('<');sbXml.WriteStringDirect(sTag);
			// The attribute is left out when the caller already expects
			// SW-SYSTEMCONSTANT-VALUE-SET and written otherwise, so the concrete type is recorded
			// in the output.
			if (sType != "SW-SYSTEMCONSTANT-VALUE-SET") {
				sbXml.WriteStringDirect(" xsi:type=\"SW-SYSTEMCONSTANT-VALUE-SET\"");
			}
			// Each attribute is written only when its value is non-null, and WriteAscii emits the
			// stored string as the value.
			if (m_S != null) {
				sbXml.WriteStringDirect(" S=\"");
				sbXml.WriteAscii(m_S);
				sbXml.WriteCharDirect('"');
			}
			if (m_T != null) {
				sbXml.WriteStringDirect(" T=\"");
				sbXml.WriteAscii(m_T);
				sbXml.WriteCharDirect('"');
			}
			if (m_UUID != null) {
				sbXml.WriteStringDirect(" UUID=\"");
				sbXml.WriteAscii(m_UUID);
				sbXml.WriteCharDirect('"');
			}
			// Closes the start tag and breaks the line even when no child follows.
			sbXml.WriteCharDirect('>', '\r', '\n');

			// Children are written in the order FromXmlScanHandler checks them. An element placed
			// out of order would not be picked up on reading, because the parser tests each name
			// once, in sequence.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			// The fragments and values wrappers take only a tag name, with no type argument.
			if (m_SHORT_NAME_FRAGMENTS != null) {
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

			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			if (m_SW_SYSTEMCONSTANT_VALUES != null) {
				m_SW_SYSTEMCONSTANT_VALUES.ToXml(sbXml, "SW-SYSTEMCONSTANT-VALUES");
			}

			sbXml.WriteEndtag(sTag);
		}
		#endregion // M:ToAslXml(ValreRex.Xml.Helper.XmlStreamWriter,System.String,System.String)

		/// <summary>
		/// The using block disposes the scanner even when the handler throws. The end-tag flag is
		/// discarded, so the root's closing tag is not checked here.
		/// </summary>
		public static SW_SYSTEMCONSTANT_VALUE_SET FromXml(string sXml) {
			Tracer.Current.Probe.Enter();
			using(var sxl = new global::Native.XmlStreamScanner(sXml, "SW-SYSTEMCONSTANT-VALUE-SET", false))
				return FromXmlScanHandler(sxl, out _);
		}

		#region M:FromXmlScanHandler(global::Native.XmlStreamScanner,System.Boolean@)
		/// <returns>Created AUTOSAR Model object</returns>
		/// <exception cref='ValreRex.Xml.Helper.XmlScanException'/>
		internal static unsafe SW_SYSTEMCONSTANT_VALUE_SET FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			// Entered with the scanner just past "<" and the element name. It returns with the
			// content consumed but the closing tag unread, and bScanEndTag tells the caller
			// whether that closing tag still has to be read.
			var x = new SW_SYSTEMCONSTANT_VALUE_SET();
			// These flags turn a second occurrence of the same attribute into a Duplicate error.
			var hasS = false;
			var hasT = false;
			var hasUUID = false;
			char* p;

			// Each pass handles one attribute and continues. Unknown attributes go to
			// SkipAttribute, and the loop ends at '>' or '/>' without consuming either.
			for (; ; ) {
				s.SkipToken();

				// Five chars are buffered so the longest test, UUID=, can read p[0] to p[4]. Each
				// two-char test reads one 32-bit word that holds both UTF-16 chars.
				s.CheckBufSz(5); s.ScanTag = "S";
				p = s.pBuf + s.iOffset;
				// A match consumes the name and '=', and ScanString reads the quoted value. A name
				// such as "SX" fails this exact two-char compare and falls through to
				// SkipAttribute.
				if (*(uint*)p == 0x003D0053U) {		// "S="
					s.iOffset += 2;
					if (hasS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.Pos);
					x.m_S = s.ScanString();
					hasS = true;
					continue;
				}

				s.ScanTag = "T";
				if (*(uint*)p == 0x003D0054U) {		// "T="
					s.iOffset += 2;
					if (hasT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.Pos);
					x.m_T = s.ScanString();
					hasT = true;
					continue;
				}

				s.ScanTag = "UUID";
				// p[0] is tested first as a cheap reject. The rest XORs four chars, read as one
				// 64-bit word, and the fifth char against '=', ORs the results and matches only if
				// the total is zero.
				if (p[0] == 'U'
				 && (*(ulong*)p ^ 0x0044004900550055UL		// "UUID"
				 | (uint)(p[4] ^ '=')) == 0) {
					s.iOffset += 5;
					if (hasUUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "UUID", s.Pos);
					x.m_UUID = s.ScanString();
					hasUUID = true;
					continue;
				}

				if (
					p[0] == '>'
					|| p[0] == '/' && p[1] == '>'
				)
					break;

				s.SkipAttribute();
			}
			s.ScanTag = null;
			// Defaults to true, meaning content and a closing tag follow. For any ending other
			// than a plain '>', the result of EndTag decides.
			bScanEndTag = true;

			if (s.pBuf[s.iOffset] == '>')
				s.iOffset += 1;
			else
				bScanEndTag = s.EndTag();

			// When false, no child is read and x keeps only its attributes.
			if (bScanEndTag) {
				s.SkipToken();

				// Each child name is pushed on the scanner's tag stack before matching and popped
				// afterwards, whether or not it matched, so the child's name is on top while its
				// handler runs.
				s.stackTags[++s.iStackTags] = "SHORT-NAME";
				// Twelve chars cover "<SHORT-NAME" plus the following char that IsNameEnd
				// inspects.
				s.CheckBufSz(12);
				p = s.pBuf + s.iOffset;
				// IsNameEnd(11) rejects a longer name with the same prefix, such as
				// SHORT-NAME-FRAGMENTS, which would otherwise match the first eleven chars.
				if (p[0] == '<' && p[1] == 'S'
				 && (*(ulong*)(p + 1) ^ 0x0052004F00480053UL		// "SHOR"
				 | *(ulong*)(p + 5) ^ 0x0041004E002D0054UL		// "T-NA"
				 | *(uint*)(p + 9) ^ 0x0045004DU) == 0			// "ME"
				 && s.IsNameEnd(11))
				 {
					s.iOffset += 11;
					// Reads the closing tag here only when the child handler reports that one is
					// still pending.
					x.m_SHORT_NAME = IDENTIFIER.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						// Thirteen chars cover "</SHORT-NAME" and the char after it. A mismatch is
						// reported through Skipped, and the offset still moves 12 chars before
						// looking for '>'.
						s.CheckBufSz(13);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU				// "</"
						 | *(ulong*)(p + 2) ^ 0x0052004F00480053UL
						 | *(ulong*)(p + 6) ^ 0x0041004E002D0054UL
						 | *(uint*)(p + 10) ^ 0x0045004DU) != 0)
							s.Skipped("SHORT-NAME");
						s.iOffset += 12;
						// A '>' right after the name is consumed directly. Anything else, such as
						// whitespace, is left to SkipToTagEnd.
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				} else {
					// SHORT-NAME is the only required child, and a missing one aborts the whole
					// parse with a Required error.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Required, "SHORT-NAME", s.Pos);
				}
				--s.iStackTags;

				s.SkipToken();

				// The optional children below repeat the SHORT-NAME pattern: match "<NAME" plus a
				// name end, pass the content to the child's handler, then check and consume the
				// closing tag. A child that does not match leaves the offset unchanged for the
				// next check.
				s.stackTags[++s.iStackTags] = "SHORT-NAME-FRAGMENTS";
				s.CheckBufSz(22);
				p = s.pBuf + s.iOffset;
				if (p[0] == '<' && p[1] == 'S'
				 && (*(ulong*)(p + 1) ^ 0x0052004F00480053UL		// "SHOR"
				 | *(ulong*)(p + 5) ^ 0x0041004E002D0054UL		// "T-NA"
				 | *(ulong*)(p + 9) ^ 0x0046002D0045004DUL		// "ME-F"
				 | *(ulong*)(p + 13) ^ 0x004D004700410052UL		// "RAGM"
				 | *(ulong*)(p + 17) ^ 0x00530054004E0045UL) == 0	// "ENTS"
				 && s.IsNameEnd(21)) {
					s.iOffset += 21;
					x.m_SHORT_NAME_FRAGMENTS = SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(23);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0052004F00480053UL
						 | *(ulong*)(p + 6) ^ 0x0041004E002D0054UL
						 | *(ulong*)(p + 10) ^ 0x0046002D0045004DUL
						 | *(ulong*)(p + 14) ^ 0x004D004700410052UL
						 | *(ulong*)(p + 18) ^ 0x00530054004E0045UL) != 0)
							s.Skipped("SHORT-NAME-FRAGMENTS");
						s.iOffset += 22;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "LONG-NAME";
				s.CheckBufSz(11);
				p = s.pBuf + s.iOffset;
				// The ten-char name fills two 64-bit reads plus one char, so 'E' is compared on
				// its own and IsNameEnd(10) checks the char after it.
				if (p[0] == '<' && p[1] == 'L'
				 && (*(ulong*)(p + 1) ^ 0x0047004E004F004CUL		// "LONG"
				 | *(ulong*)(p + 5) ^ 0x004D0041004E002DUL		// "-NAM"
				 | (uint)(p[9] ^ 'E')) == 0
				 && s.IsNameEnd(10))
				 {
					s.iOffset += 10;
					x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(12);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0047004E004F004CUL
						 | *(ulong*)(p + 6) ^ 0x004D0041004E002DUL
						 | (uint)(p[10] ^ 'E')) != 0)
							s.Skipped("LONG-NAME");
						s.iOffset += 11;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "DESC";
				s.CheckBufSz(6);
				p = s.pBuf + s.iOffset;
				// DESC fits in a single 64-bit compare of the four chars after '<'.
				if (p[0] == '<' && p[1] == 'D'
				 && (*(ulong*)(p + 1) ^ 0x0043005300450044UL) == 0	// "DESC"
				 && s.IsNameEnd(5))
				 {
					s.iOffset += 5;
					x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(7);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0043005300450044UL) != 0)
							s.Skipped("DESC");
						s.iOffset += 6;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "CATEGORY";
				s.CheckBufSz(10);
				p = s.pBuf + s.iOffset;
				if (p[0] == '<' && p[1] == 'C'
				 && (*(ulong*)(p + 1) ^ 0x0045005400410043UL		// "CATE"
				 | *(ulong*)(p + 5) ^ 0x00590052004F0047UL) == 0	// "GORY"
				 && s.IsNameEnd(9))
				 {
					s.iOffset += 9;
					x.m_CATEGORY = CATEGORY_STRING.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(11);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0045005400410043UL
						 | *(ulong*)(p + 6) ^ 0x00590052004F0047UL) != 0)
							s.Skipped("CATEGORY");
						s.iOffset += 10;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "ADMIN-DATA";
				s.CheckBufSz(12);
				p = s.pBuf + s.iOffset;
				if (p[0] == '<' && p[1] == 'A'
				 && (*(ulong*)(p + 1) ^ 0x0049004D00440041UL		// "ADMI"
				 | *(ulong*)(p + 5) ^ 0x00410044002D004EUL		// "N-DA"
				 | *(uint*)(p + 9) ^ 0x00410054U) == 0			// "TA"
				 && s.IsNameEnd(11))
				 {
					s.iOffset += 11;
					x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(13);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0049004D00440041UL
						 | *(ulong*)(p + 6) ^ 0x00410044002D004EUL
						 | *(uint*)(p + 10) ^ 0x00410054U) != 0)
							s.Skipped("ADMIN-DATA");
						s.iOffset += 12;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "INTRODUCTION";
				s.CheckBufSz(14);
				p = s.pBuf + s.iOffset;
				if (p[0] == '<' && p[1] == 'I'
				 && (*(ulong*)(p + 1) ^ 0x00520054004E0049UL		// "INTR"
				 | *(ulong*)(p + 5) ^ 0x004300550044004FUL		// "ODUC"
				 | *(ulong*)(p + 9) ^ 0x004E004F00490054UL) == 0	// "TION"
				 && s.IsNameEnd(13))
				 {
					s.iOffset += 13;
					x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(15);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x00520054004E0049UL
						 | *(ulong*)(p + 6) ^ 0x004300550044004FUL
						 | *(ulong*)(p + 10) ^ 0x004E004F00490054UL) != 0)
							s.Skipped("INTRODUCTION");
						s.iOffset += 14;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "ANNOTATIONS";
				s.CheckBufSz(13);
				p = s.pBuf + s.iOffset;
				// ANNOTATIONS needs two 64-bit reads, one 32-bit read and one single char to cover
				// its eleven chars.
				if (p[0] == '<' && p[1] == 'A'
				 && (*(ulong*)(p + 1) ^ 0x004F004E004E0041UL		// "ANNO"
				 | *(ulong*)(p + 5) ^ 0x0049005400410054UL		// "TATI"
				 | *(uint*)(p + 9) ^ 0x004E004FU			// "ON"
				 | (uint)(p[11] ^ 'S')) == 0
				 && s.IsNameEnd(12))
				 {
					s.iOffset += 12;
					x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(14);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x004F004E004E0041UL
						 | *(ulong*)(p + 6) ^ 0x0049005400410054UL
						 | *(uint*)(p + 10) ^ 0x004E004FU
						 | (uint)(p[12] ^ 'S')) != 0)
							s.Skipped("ANNOTATIONS");
						s.iOffset += 13;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "VARIATION-POINT";
				s.CheckBufSz(17);
				p = s.pBuf + s.iOffset;
				if (p[0] == '<' && p[1] == 'V'
				 && (*(ulong*)(p + 1) ^ 0x0049005200410056UL		// "VARI"
				 | *(ulong*)(p + 5) ^ 0x004F004900540041UL		// "ATIO"
				 | *(ulong*)(p + 9) ^ 0x004F0050002D004EUL		// "N-PO"
				 | *(uint*)(p + 13) ^ 0x004E0049U			// "IN"
				 | (uint)(p[15] ^ 'T')) == 0
				 && s.IsNameEnd(16))
				 {
					s.iOffset += 16;
					x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(18);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0049005200410056UL
						 | *(ulong*)(p + 6) ^ 0x004F004900540041UL
						 | *(ulong*)(p + 10) ^ 0x004F0050002D004EUL
						 | *(uint*)(p + 14) ^ 0x004E0049U
						 | (uint)(p[16] ^ 'T')) != 0)
							s.Skipped("VARIATION-POINT");
						s.iOffset += 17;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				s.SkipToken();

				s.stackTags[++s.iStackTags] = "SW-SYSTEMCONSTANT-VALUES";
				s.CheckBufSz(26);
				p = s.pBuf + s.iOffset;
				// Six 64-bit reads cover the 24 chars after '<'. CheckBufSz(26) adds room for the
				// '<' itself and for the char that IsNameEnd(25) tests.
				if (p[0] == '<' && p[1] == 'S'
				 && (*(ulong*)(p + 1) ^ 0x0053002D00570053UL		// "SW-S"
				 | *(ulong*)(p + 5) ^ 0x0045005400530059UL		// "YSTE"
				 | *(ulong*)(p + 9) ^ 0x004E004F0043004DUL		// "MCON"
				 | *(ulong*)(p + 13) ^ 0x004E004100540053UL		// "STAN"
				 | *(ulong*)(p + 17) ^ 0x00410056002D0054UL		// "T-VA"
				 | *(ulong*)(p + 21) ^ 0x005300450055004CUL) == 0	// "LUES"
				 && s.IsNameEnd(25))
				 {
					s.iOffset += 25;
					x.m_SW_SYSTEMCONSTANT_VALUES = SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES.FromXmlScanHandler(s, out bool bScanEndSW);
					if (bScanEndSW) {
						s.CheckBufSz(27);
						p = s.pBuf + s.iOffset;
						if ((*(uint*)p ^ 0x002F003CU
						 | *(ulong*)(p + 2) ^ 0x0053002D00570053UL
						 | *(ulong*)(p + 6) ^ 0x0045005400530059UL
						 | *(ulong*)(p + 10) ^ 0x004E004F0043004DUL
						 | *(ulong*)(p + 14) ^ 0x004E004100540053UL
						 | *(ulong*)(p + 18) ^ 0x00410056002D0054UL
						 | *(ulong*)(p + 22) ^ 0x005300450055004CUL) != 0)
							s.Skipped("SW-SYSTEMCONSTANT-VALUES");
						s.iOffset += 26;
						if (s.pBuf[s.iOffset] == '>')
							s.iOffset += 1;
						else
							s.SkipToTagEnd();
					}
				}
				--s.iStackTags;

				// Skips to the next token and returns with this element's closing tag still
				// unread, for the caller to match.
				s.SkipToken();
			} else {
				// With no content to read, only the token skip is done before returning.
				s.SkipToken();
			}
			return x;
		}
		#endregion // M:FromXmlScanHandler(global::Native.XmlStreamScanner,System.Boolean@)
	}  // end of class SW_SYSTEMCONSTANT_VALUE_SET
} // end of namespace ValreRex.ASLL
