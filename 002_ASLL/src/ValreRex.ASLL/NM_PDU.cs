/*
 * NM_PDU holds the child elements of an NM-PDU XML element, on top of the identifiable fields
 * (m_S, m_T, m_UUID, m_SHORT_NAME and others) that it uses but does not declare. WriteXml writes
 * the start tag with its S, T and UUID attributes, then each non-null child in a fixed order. The
 * internal FromXml reads that same layout back from an XmlStreamScanner: attributes first, in any
 * order, then the children in that order. The scanner's iTextIndex and iSchemaLevel are shared
 * state, and BeginChild, ReadEndTag and MatchesAt each advance or adjust them.
 */
using ValreRex.Xml.Dialects.File_NM_PDU;
using global::System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class NM_PDU : ARIdentifiable {
		/// <summary>
		/// Each field is null when its element is absent, so WriteXml skips it and FromXml leaves
		/// it null when the child is missing.
		/// </summary>
		protected NM_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
		protected INTEGER m_LENGTH;
		protected POSITIVE_INTEGER m_META_DATA_LENGTH;
		protected NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS m_I_SIGNAL_TO_I_PDU_MAPPINGS;
		protected BOOLEAN m_NM_DATA_INFORMATION;
		protected BOOLEAN m_NM_VOTE_INFORMATION;
		protected INTEGER m_UNUSED_BIT_PATTERN;
		public NM_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public BOOLEAN HAS_DYNAMIC_LENGTH {
			get { return m_HAS_DYNAMIC_LENGTH; }
			set { m_HAS_DYNAMIC_LENGTH = value; }
		}
		public INTEGER LENGTH {
			get { return m_LENGTH; }
			set { m_LENGTH = value; }
		}
		public POSITIVE_INTEGER META_DATA_LENGTH {
			get { return m_META_DATA_LENGTH; }
			set { m_META_DATA_LENGTH = value; }
		}
		public NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS I_SIGNAL_TO_I_PDU_MAPPINGS {
			get { return m_I_SIGNAL_TO_I_PDU_MAPPINGS; }
			set { m_I_SIGNAL_TO_I_PDU_MAPPINGS = value; }
		}
		public BOOLEAN NM_DATA_INFORMATION {
			get { return m_NM_DATA_INFORMATION; }
			set { m_NM_DATA_INFORMATION = value; }
		}
		public BOOLEAN NM_VOTE_INFORMATION {
			get { return m_NM_VOTE_INFORMATION; }
			set { m_NM_VOTE_INFORMATION = value; }
		}
		public INTEGER UNUSED_BIT_PATTERN {
			get { return m_UNUSED_BIT_PATTERN; }
			set { m_UNUSED_BIT_PATTERN = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			Core.Helper.Runtime.EnsureInitialized();
			WriteXml(sbXml, sTag, sType);
			// The CRLF is added after the end tag only here, so calling WriteXml alone leaves the
			// line unterminated.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates room for the start tag and its attributes only, counting 8 per attribute
			// character; child content is not counted. For example, tag "NM-PDU" with T of 3
			// characters and S and UUID null gives 5+6+5+0+5+24+8+0+6+12 = 71.
			int iEstimatedLength = 5 + sTag.Length + 5 + (null != m_S ? (m_S.Length * 8) : 0) + 5 + (null != m_T ? (m_T.Length * 8) : 0) + 8 + (null != m_UUID ? (m_UUID.Length * 8) : 0) + 6 + 12;
			sbXml.EnsureCapacity((uint)iEstimatedLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The type is written only when the caller's expected type differs from "NM-PDU", so
			// an element of the expected type carries no xsi:type.
			if ("NM-PDU" != sType) {
				sbXml.Append(" xsi:type=\"NM-PDU\"");
			}
			if (null != m_S) {
				sbXml.Append(" S=\"");
				sbXml.AppendAttrString(m_S);
				sbXml.Append('"');
			}
			if (null != m_T) {
				sbXml.Append(" T=\"");
				sbXml.AppendAttrString(m_T);
				sbXml.Append('"');
			}
			if (null != m_UUID) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendAttrString(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is always closed with '>', never '/>', even when no children follow.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order FromXml reads them. FromXml requires
			// SHORT-NAME whenever the element has content, so output written with m_SHORT_NAME
			// null cannot be read back by it.
			if (null != m_SHORT_NAME) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (null != m_SHORT_NAME_FRAGMENTS) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (null != m_LONG_NAME) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (null != m_DESC) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (null != m_CATEGORY) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (null != m_ADMIN_DATA) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (null != m_INTRODUCTION) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (null != m_ANNOTATIONS) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (null != m_VARIATION_POINT) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (null != m_HAS_DYNAMIC_LENGTH) {
				m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
			}
			if (null != m_LENGTH) {
				m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");
			}
			if (null != m_META_DATA_LENGTH) {
				m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
			}
			if (null != m_I_SIGNAL_TO_I_PDU_MAPPINGS) {
				m_I_SIGNAL_TO_I_PDU_MAPPINGS.ToXml(sbXml, "I-SIGNAL-TO-I-PDU-MAPPINGS");
			}
			if (null != m_NM_DATA_INFORMATION) {
				m_NM_DATA_INFORMATION.ToXml(sbXml, "NM-DATA-INFORMATION", "BOOLEAN");
			}
			if (null != m_NM_VOTE_INFORMATION) {
				m_NM_VOTE_INFORMATION.ToXml(sbXml, "NM-VOTE-INFORMATION", "BOOLEAN");
			}
			if (null != m_UNUSED_BIT_PATTERN) {
				m_UNUSED_BIT_PATTERN.ToXml(sbXml, "UNUSED-BIT-PATTERN", "INTEGER");
			}
			sbXml.AppendTagEnd(sTag);
		}

		public static NM_PDU FromXml(string sXml) {
			Core.Helper.Runtime.EnsureInitialized();
			// The scanner is bound to root "NM-PDU" and disposed when parsing ends; the end-tag
			// flag from the inner call is discarded.
			using (var s = new global::Native.XmlStreamScanner(sXml, "NM-PDU", false)) {
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal static NM_PDU FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			var Result = new NM_PDU();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass tries "S=", "T=" and "UUID=" at the current position. A repeat of any of
			// them throws redundant_attribute. Anything else that is not '>' or "/>" goes to
			// SkipRestOfElement, and the loop repeats until the start tag ends.
			for (;;) {
				s.AddSchemaInformation();
				// Five characters is the length of the longest token compared, "UUID=", so every
				// MatchesAt below reads within the ensured range.
				s.EnsureCapacity(5);
				s.sSchemaEntry = "S";
				if (MatchesAt(s, 0, "S=")) {
					// Skips the two characters of "S=" so that ReadAttributeValue starts at the
					// value.
					s.iTextIndex += 2;
					if (bS) {throw new XmlScanException(Error.redundant_attribute, "S", s.sSchemaFrame);}
					Result.m_S = s.ReadAttributeValue();
					bS = true;
				} else {
					s.sSchemaEntry = "T";
					if (MatchesAt(s, 0, "T=")) {
						s.iTextIndex += 2;
						if (bT) {throw new XmlScanException(Error.redundant_attribute, "T", s.sSchemaFrame);}
						Result.m_T = s.ReadAttributeValue();
						bT = true;
					} else {
						s.sSchemaEntry = "UUID";
						if (MatchesAt(s, 0, "UUID=")) {
							s.iTextIndex += 5;
							if (bUUID) {throw new XmlScanException(Error.redundant_attribute, "UUID", s.sSchemaFrame);}
							Result.m_UUID = s.ReadAttributeValue();
							bUUID = true;
						} else {
							if (MatchesAt(s, 0, ">") || MatchesAt(s, 0, "/>")) {break;}
							s.SkipRestOfElement();
						}
					}
				}
			}
			s.sSchemaEntry = null;
			// '>' means content and an end tag follow. For "/>", SkipEmptyElementSlash decides the
			// flag that the caller uses to decide whether to read an end tag.
			bScanEndTag = true;
			if (MatchesAt(s, 0, ">")) {
				++s.iTextIndex;
			} else {
				bScanEndTag = s.SkipEmptyElementSlash();
			}
			// Children are matched in one fixed order. Each is optional except SHORT-NAME.
			// BeginChild raises iSchemaLevel whether or not it matches, so every attempt is
			// followed by a decrement that restores the level.
			if (bScanEndTag) {
				bool bChild;
				if (BeginChild(s, "SHORT-NAME")) {
					Result.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChild);
					// bChild is false when the child was written as an empty element, which leaves
					// no end tag to read.
					if (bChild) {ReadEndTag(s, "SHORT-NAME");}
				} else {
					throw new XmlScanException(Error.tag_expected, "SHORT-NAME", s.sSchemaFrame);
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "SHORT-NAME-FRAGMENTS")) {
					Result.m_SHORT_NAME_FRAGMENTS = NM_PDUSHORT_NAME_FRAGMENTS.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "SHORT-NAME-FRAGMENTS");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "LONG-NAME")) {
					Result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "LONG-NAME");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "DESC")) {
					Result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "DESC");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "CATEGORY")) {
					Result.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "CATEGORY");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "ADMIN-DATA")) {
					Result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "ADMIN-DATA");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "INTRODUCTION")) {
					Result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "INTRODUCTION");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "ANNOTATIONS")) {
					Result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "ANNOTATIONS");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "VARIATION-POINT")) {
					Result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "VARIATION-POINT");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "HAS-DYNAMIC-LENGTH")) {
					Result.m_HAS_DYNAMIC_LENGTH = BOOLEAN.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "HAS-DYNAMIC-LENGTH");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "LENGTH")) {
					Result.m_LENGTH = INTEGER.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "LENGTH");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "META-DATA-LENGTH")) {
					Result.m_META_DATA_LENGTH = POSITIVE_INTEGER.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "META-DATA-LENGTH");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "I-SIGNAL-TO-I-PDU-MAPPINGS")) {
					Result.m_I_SIGNAL_TO_I_PDU_MAPPINGS = NM_PDUI_SIGNAL_TO_I_PDU_MAPPINGS.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "I-SIGNAL-TO-I-PDU-MAPPINGS");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "NM-DATA-INFORMATION")) {
					Result.m_NM_DATA_INFORMATION = BOOLEAN.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "NM-DATA-INFORMATION");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "NM-VOTE-INFORMATION")) {
					Result.m_NM_VOTE_INFORMATION = BOOLEAN.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "NM-VOTE-INFORMATION");}
				}
				--s.iSchemaLevel;
				if (BeginChild(s, "UNUSED-BIT-PATTERN")) {
					Result.m_UNUSED_BIT_PATTERN = INTEGER.FromXml(s, out bChild);
					if (bChild) {ReadEndTag(s, "UNUSED-BIT-PATTERN");}
				}
				--s.iSchemaLevel;
				s.AddSchemaInformation();
			} else {
				s.AddSchemaInformation();
			}
			return Result;
		}

		/// <summary>
		/// Finds the character at iTextIndex + iOffset in UTF-16 units of 2 bytes each and compares
		/// sText against it. For example, offset 1 with "SHORT-NAME" compares units 1 through 10.
		/// There is no bounds check, so each caller first calls EnsureCapacity for the characters
		/// compared.
		/// </summary>
		private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, uint iOffset, string sText) {
			ushort* pText = (ushort*)((byte*)(void*)s.sTextPtr + (s.iTextIndex + iOffset) * 2ul);
			for (int i = 0; i < sText.Length; ++i) {
				if (sText[i] != pText[i]) {return false;}
			}
			return true;
		}

		/// <summary>
		/// Matches '&lt;' followed by sTag, and requires a name end right after it. Because of that
		/// check, "SHORT-NAME" does not match "&lt;SHORT-NAME-FRAGMENTS". The tag is pushed onto
		/// sSchemaTags before testing, even when the test fails.
		/// </summary>
		private static bool BeginChild(global::Native.XmlStreamScanner s, string sTag) {
			s.AddSchemaInformation();
			++s.iSchemaLevel;
			s.sSchemaTags[s.iSchemaLevel] = sTag;
			// The extra two characters cover the '<' and the one character that IsNameEnd inspects
			// after the name.
			s.EnsureCapacity(sTag.Length + 2);
			if (!MatchesAt(s, 0, "<") || !MatchesAt(s, 1, sTag) || !s.IsNameEnd((uint)sTag.Length + 1)) {
				return false;
			}
			// Consumes only '<' and the name, leaving the child's attributes for its own FromXml.
			s.iTextIndex += (uint)sTag.Length + 1;
			return true;
		}

		private static void ReadEndTag(global::Native.XmlStreamScanner s, string sTag) {
			// Three extra characters cover "</" and a closing '>'.
			s.EnsureCapacity(sTag.Length + 3);
			if (!MatchesAt(s, 0, "</") || !MatchesAt(s, 2, sTag)) {
				s.ThrowEndTagXmlScanException(sTag);
			}
			s.iTextIndex += (uint)sTag.Length + 2;
			// When the name is not followed directly by '>', the rest of the tag end is left to
			// ReadTagEndOnly.
			if (MatchesAt(s, 0, ">")) {
				++s.iTextIndex;
			} else {
				s.ReadTagEndOnly();
			}
		}
	}
}
