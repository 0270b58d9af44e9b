/*
 * Writes an element with up to three attributes (S, T and UUID) and up to ten child elements to an
 * XmlStreamWriter, and parses the same shape back from a string with an unsafe character scanner.
 * WriteXml emits the attributes, then each non-null child in a fixed order by calling that child's
 * own ToXml. ScanXml accepts the attributes in any order, then looks for the children in that same
 * fixed order, handing each one to the child type's ScanXml. Most fields used here, such as the
 * short name, description and UUID, are inherited from ARIdentifiable; this class adds three more.
 * FromXml parses a whole string, while ScanXml is also the entry point for a parent that has
 * already consumed the opening tag name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_POST_BUILD_VARIANT_CRITERION_VALUE_SET;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class POST_BUILD_VARIANT_CRITERION_VALUE_SET : ARIdentifiable {
		/// <summary>
		/// Each of these three fields is only written when non-null, and it stays null after
		/// parsing if its element is absent.
		/// </summary>
		protected POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES m_POST_BUILD_VARIANT_CRITERION_VALUES;

		public POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		public POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES POST_BUILD_VARIANT_CRITERION_VALUES { get { return m_POST_BUILD_VARIANT_CRITERION_VALUES; } set { m_POST_BUILD_VARIANT_CRITERION_VALUES = value; } }

		/// <summary>
		/// Public entry point. It writes the element through WriteXml and then ends the line after
		/// the closing tag, so that sibling elements start on fresh lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			ValreRexAssemblyDetect.Touch();
			WriteXml(sbXml, sTag, sType);
			sbXml.AppendRaw('\r', '\n');
		}
		/// <summary>
		/// Writes the element without a trailing line break. The attribute order here and the child
		/// order below must match what ScanXml expects, because the scanner reads children in a
		/// fixed sequence.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Reserves space up front. Each attribute value is counted at 8 units per character,
			// and the last two terms add up to 50, the length of the xsi:type literal. Example: a
			// 10-character tag with only a 4-character UUID gives 5+10+5+5+8+32+50 = 115.
			int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 38 + 12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.AppendRaw('<');
			sbXml.AppendRaw(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this one, as happens when this element stands in for a base type.
			if (sType != "POST-BUILD-VARIANT-CRITERION-VALUE-SET") {
				sbXml.AppendRaw(" xsi:type=\"POST-BUILD-VARIANT-CRITERION-VALUE-SET\"");
			}
			if (m_S != null) {
				sbXml.AppendRaw(" S=\"");
				sbXml.Append(m_S);
				sbXml.AppendRaw('"');
			}
			if (m_T != null) {
				sbXml.AppendRaw(" T=\"");
				sbXml.Append(m_T);
				sbXml.AppendRaw('"');
			}
			if (m_UUID != null) {
				sbXml.AppendRaw(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.AppendRaw('"');
			}
			// The opening tag is closed and a line break follows it, so each child starts on its
			// own line.
			sbXml.AppendRaw('>', '\r', '\n');
			// SHORT-NAME is written only when set, but ScanXml throws if it is missing, so output
			// without it cannot be read back.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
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
			// Two of the fields this class adds are written last, after all the inherited
			// children, which is the order ScanXml expects.
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_POST_BUILD_VARIANT_CRITERION_VALUES != null) {
				m_POST_BUILD_VARIANT_CRITERION_VALUES.ToXml(sbXml, "POST-BUILD-VARIANT-CRITERION-VALUES");
			}
			// AppendClose writes the closing tag for whichever tag name the caller passed in, not
			// necessarily this type's own name.
			sbXml.AppendClose(sTag);
		}
		/// <summary>
		/// Parses a string whose root element is expected to be this type. The flag returned by
		/// ScanXml is discarded, because a self-closing root simply yields an object with no
		/// children set.
		/// </summary>
		public static POST_BUILD_VARIANT_CRITERION_VALUE_SET FromXml(string sXml) {
			ValreRexAssemblyDetect.Touch();
			// The using block disposes the scanner even when ScanXml throws an XmlScanException.
			using (XmlScanner oScanner = new XmlScanner(sXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET", false)) {
				return ScanXml(oScanner, out bool _);
			}
		}
		/// <summary>
		/// Expects the scanner to be positioned just after the element name, before the attributes.
		/// It returns the new object, and bScanEndTag tells the caller whether child content and a
		/// closing tag follow.
		/// </summary>
		internal static unsafe POST_BUILD_VARIANT_CRITERION_VALUE_SET ScanXml(XmlScanner s, out bool bScanEndTag) {
			var o = new POST_BUILD_VARIANT_CRITERION_VALUE_SET();
			bool S_end = false;
			bool T_end = false;
			bool UUID_end = false;
			// Attribute loop: each pass consumes one attribute, or it breaks at the end of the
			// start tag.
			for (;;) {
				s.SkipWhitespace();
				// Five characters are made available because the longest test below reads the
				// four-character UUID name plus the character after it.
				s.EnsureCapacity(5);
				s.CurrentAttribute = "S";
				// The attribute name and the following character are read together as one 32-bit
				// value of two UTF-16 units, so a single comparison tests both.
				if (*(uint*)(s.pBuffer + s.Pos * 2) == 3997779u) { // "S="
					s.Pos += 2;
					// A repeated attribute is rejected, and the per-attribute flag is what detects
					// the repeat.
					if(S_end == true) { throw new XmlScanException(Error.UNEXPECTED_TAG, "S", s.Location); }
					o.m_S = s.ReadAttributeValue();
					S_end = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)(s.pBuffer + s.Pos * 2) == 3997780u) { // "T="
					s.Pos += 2;
					if(T_end == true) { throw new XmlScanException(Error.UNEXPECTED_TAG, "T", s.Location); }
					o.m_T = s.ReadAttributeValue();
					T_end = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// Checks the first character alone first, then the remaining five characters using
				// one 64-bit read plus one 16-bit read. The differences are OR-ed together so that
				// the whole test is zero only on an exact match.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 85 && (*(long*)(s.pBuffer + s.Pos * 2) - 19140611954507861 | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 4) * 2) - 61)) == 0) { // "UUID="
					s.Pos += 5;
					if(UUID_end == true) { throw new XmlScanException(Error.UNEXPECTED_TAG, "UUID", s.Location); }
					o.m_UUID = s.ReadAttributeValue();
					UUID_end = true;
					continue;
				}
				// Neither form of tag end is consumed here. The code after the loop decides how to
				// advance past it.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62 || (*(ushort*)(s.pBuffer + s.Pos * 2) == 47 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 62)) { // '>' normal closing tag or '/' closing tag
					break;
				}
				// Any other attribute, including a namespace declaration or an unknown name, is
				// skipped rather than rejected.
				s.SkipAttribute();
				continue;
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain tag end means children follow. Otherwise ReadTagEnd handles the slash form,
			// and its result decides whether children are scanned at all.
			if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { bScanEndTag = s.ReadTagEnd(); }
			// Children are matched strictly in the order WriteXml produces them. An element that
			// appears out of that order is not consumed here, and it stays at the scanner position
			// when this method returns.
			if (bScanEndTag) {
				// normal scan mode
				// find opening tag SHORT-NAME
				s.SkipWhitespace();
				// The child name is pushed on TagStack before it is tested, and popped again
				// afterwards whether or not the child was present.
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME";
				s.EnsureCapacity(12);
				// One extra character beyond the 11 in the opening tag is ensured so that
				// IsNameEnd(11) can check that the name ends there. For example, this stops the
				// start of the longer SHORT-NAME-FRAGMENTS tag from matching SHORT-NAME.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 83 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 23081287397408851 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 18296208496590932 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 9) * 2) - 4522061)) == 0 && s.IsNameEnd(11)) {
					s.Pos += 11;
					// The child scanner reads from just after the tag name. It reports through bOK
					// whether a separate closing tag must follow, so a self-closing child skips
					// the closing-tag check.
					o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(13);
						// The closing tag is checked with the same packed name words as the
						// opening test, shifted by one position, after a leading 32-bit word that
						// covers the two characters in front of the name. Any mismatch is reported
						// as a missing end tag.
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 23081287397408851 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 18296208496590932 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 10) * 2) - 4522061)) != 0) { s.ThrowMissingEndTag("SHORT-NAME"); }
						s.Pos += 12;
						// After the closing name, a directly following end character is stepped
						// over. Anything else, such as whitespace before it, is skipped by
						// SkipToTagEnd.
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				} else { throw new XmlScanException(Error.SCAN_TAG_ERROR, "SHORT-NAME", s.Location); }
				// Unlike SHORT-NAME, which throws when absent, this child and each one after it is
				// optional. When its test fails, the field stays null and scanning goes on with
				// the next name.
				s.TagDepth--;
				// find opening tag SHORT-NAME-FRAGMENTS
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// The name is 20 characters, so with the leading character the test spans 21
				// units, and IsNameEnd(21) looks at the unit after them. That is why 22 units are
				// ensured.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 83 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 23081287397408851 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 18296208496590932 | *(long*)(s.pBuffer + (s.Pos + 9) * 2) - 19703441647796301 | *(long*)(s.pBuffer + (s.Pos + 13) * 2) - 21673878153658450 | *(long*)(s.pBuffer + (s.Pos + 17) * 2) - 23362783849349189) == 0 && s.IsNameEnd(21)) {
					s.Pos += 21;
					o.m_SHORT_NAME_FRAGMENTS = POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(23);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 23081287397408851 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 18296208496590932 | *(long*)(s.pBuffer + (s.Pos + 10) * 2) - 19703441647796301 | *(long*)(s.pBuffer + (s.Pos + 14) * 2) - 21673878153658450 | *(long*)(s.pBuffer + (s.Pos + 18) * 2) - 23362783849349189) != 0) { s.ThrowMissingEndTag("SHORT-NAME-FRAGMENTS"); }
						s.Pos += 22;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag LONG-NAME
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "LONG-NAME";
				s.EnsureCapacity(11);
				// The same pattern repeats for every optional child: ensure the tag length plus
				// one, test the first characters, compare the packed words, confirm the name ends,
				// then let the child's ScanXml take over.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 76 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 19985058359083084 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 21673852384706605 | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 9) * 2) - 69)) == 0 && s.IsNameEnd(10)) {
					s.Pos += 10;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(12);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 19985058359083084 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 21673852384706605 | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 10) * 2) - 69)) != 0) { s.ThrowMissingEndTag("LONG-NAME"); }
						s.Pos += 11;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag DESC
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "DESC";
				s.EnsureCapacity(6);
				// A four-character name fits in a single 64-bit comparison after the leading
				// character test, which is why only one packed word is needed here.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 68 && *(long*)(s.pBuffer + (s.Pos + 1) * 2) - 18859179926421572 == 0 && s.IsNameEnd(5)) {
					s.Pos += 5;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(7);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 18859179926421572) != 0) { s.ThrowMissingEndTag("DESC"); }
						s.Pos += 6;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag CATEGORY
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "CATEGORY";
				s.EnsureCapacity(10);
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 67 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 19422134174548035 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 25051625119744071) == 0 && s.IsNameEnd(9)) {
					s.Pos += 9;
					o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(11);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 19422134174548035 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 25051625119744071) != 0) { s.ThrowMissingEndTag("CATEGORY"); }
						s.Pos += 10;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag ADMIN-DATA
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 65 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 20548004016816193 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 18296165546917966 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 9) * 2) - 4259924)) == 0 && s.IsNameEnd(11)) {
					s.Pos += 11;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(13);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 20548004016816193 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 18296165546917966 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 10) * 2) - 4259924)) != 0) { s.ThrowMissingEndTag("ADMIN-DATA"); }
						s.Pos += 12;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag INTRODUCTION
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "INTRODUCTION";
				s.EnsureCapacity(14);
				// The scanner for this child is DOCUMENTATION_BLOCK, matching the type name that
				// WriteXml passes when it writes INTRODUCTION.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 73 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 23081308872638537 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 18859188516290639 | *(long*)(s.pBuffer + (s.Pos + 9) * 2) - 21955387490631764) == 0 && s.IsNameEnd(13)) {
					s.Pos += 13;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(15);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 23081308872638537 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 18859188516290639 | *(long*)(s.pBuffer + (s.Pos + 10) * 2) - 21955387490631764) != 0) { s.ThrowMissingEndTag("INTRODUCTION"); }
						s.Pos += 14;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag ANNOTATIONS
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 65 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 22236858172702785 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 20548034081390676 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 9) * 2) - 5111887) | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 11) * 2) - 83)) == 0 && s.IsNameEnd(12)) {
					s.Pos += 12;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(14);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 22236858172702785 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 20548034081390676 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 10) * 2) - 5111887) | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 12) * 2) - 83)) != 0) { s.ThrowMissingEndTag("ANNOTATIONS"); }
						s.Pos += 13;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag VARIATION-POINT
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 86 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 20548025491456086 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 22236836698259521 | *(long*)(s.pBuffer + (s.Pos + 9) * 2) - 22236866760474702 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 13) * 2) - 5111881) | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 15) * 2) - 84)) == 0 && s.IsNameEnd(16)) {
					s.Pos += 16;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(18);
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 20548025491456086 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 22236836698259521 | *(long*)(s.pBuffer + (s.Pos + 10) * 2) - 22236866760474702 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 14) * 2) - 5111881) | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 16) * 2) - 84)) != 0) { s.ThrowMissingEndTag("VARIATION-POINT"); }
						s.Pos += 17;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				s.TagDepth--;
				// find opening tag POST-BUILD-VARIANT-CRITERION-VALUES
				s.SkipWhitespace();
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "POST-BUILD-VARIANT-CRITERION-VALUES";
				s.EnsureCapacity(37);
				// This is the longest child name, so 37 units are ensured: the 36 units of the
				// opening tag plus the one that IsNameEnd(36) checks.
				if (*(ushort*)(s.pBuffer + s.Pos * 2) == 60 && *(ushort*)(s.pBuffer + (s.Pos + 1) * 2) == 80 && (*(long*)(s.pBuffer + (s.Pos + 1) * 2) - 23644254531158096 | *(long*)(s.pBuffer + (s.Pos + 5) * 2) - 20548038376423469 | *(long*)(s.pBuffer + (s.Pos + 9) * 2) - 24207041275101260 | *(long*)(s.pBuffer + (s.Pos + 13) * 2) - 18296187024179265 | *(long*)(s.pBuffer + (s.Pos + 17) * 2) - 18859016718647374 | *(long*)(s.pBuffer + (s.Pos + 21) * 2) - 19422134175072338 | *(long*)(s.pBuffer + (s.Pos + 25) * 2) - 21955387490631762 | *(long*)(s.pBuffer + (s.Pos + 29) * 2) - 21392377408520237 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 33) * 2) - 4522069) | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 35) * 2) - 83)) == 0 && s.IsNameEnd(36)) {
					s.Pos += 36;
					o.m_POST_BUILD_VARIANT_CRITERION_VALUES = POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES.ScanXml(s, out bool bOK);
					if (bOK) {
						s.EnsureCapacity(38);
						// The closing tag is 37 units long, and one more is ensured so that the
						// end-character test after it stays within the buffer.
						if ((*(uint*)(s.pBuffer + s.Pos * 2) - 3080252 | *(long*)(s.pBuffer + (s.Pos + 2) * 2) - 23644254531158096 | *(long*)(s.pBuffer + (s.Pos + 6) * 2) - 20548038376423469 | *(long*)(s.pBuffer + (s.Pos + 10) * 2) - 24207041275101260 | *(long*)(s.pBuffer + (s.Pos + 14) * 2) - 18296187024179265 | *(long*)(s.pBuffer + (s.Pos + 18) * 2) - 18859016718647374 | *(long*)(s.pBuffer + (s.Pos + 22) * 2) - 19422134175072338 | *(long*)(s.pBuffer + (s.Pos + 26) * 2) - 21955387490631762 | *(long*)(s.pBuffer + (s.Pos + 30) * 2) - 21392377408520237 | (uint)(*(uint*)(s.pBuffer + (s.Pos + 34) * 2) - 4522069) | (uint)(*(ushort*)(s.pBuffer + (s.Pos + 36) * 2) - 83)) != 0) { s.ThrowMissingEndTag("POST-BUILD-VARIANT-CRITERION-VALUES"); }
						s.Pos += 37;
						if (*(ushort*)(s.pBuffer + s.Pos * 2) == 62) { s.Pos++; } else { s.SkipToTagEnd(); }
					}
				}
				// After the last child, trailing whitespace is skipped so that the caller finds
				// this element's own closing tag at the current position.
				s.TagDepth--;
				s.SkipWhitespace();
			} else {
				// For a self-closing element, no children are read, and all child fields keep
				// their default null.
				s.SkipWhitespace();
			}

			// The object is returned whether or not the optional children were present. Only a
			// missing SHORT-NAME, a repeated attribute or a malformed closing tag causes an
			// exception along the way.
			return o;
		}
	}
}
