/*
 * Writes a SECURE-COM-PROPS-SET element to XML and reads one back from a character scanner. ToXml
 * emits the opening tag with optional S, T and UUID attributes, then each non-null child, then the
 * end tag. FromXml reads the attributes in any order, rejecting repeats and skipping unknown ones,
 * then reads the children in the same fixed order ToXml writes them. SHORT-NAME is the only
 * required child. The attribute fields and most child fields are not declared here, so both
 * directions share state held by the base class.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURE_COM_PROPS_SET;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds three children to the identifiable base. A null field means the element is left out on
	/// output, and it stays null when absent on input.
	/// </summary>
	public class SECURE_COM_PROPS_SET : ValreRex.ASLL.ARIdentifiable
	{
		protected SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SECURE_COM_PROPS_SETSECURE_COM_PROPSS m_SECURE_COM_PROPSS;
		public SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}
		public SECURE_COM_PROPS_SETSECURE_COM_PROPSS SECURE_COM_PROPSS
		{
			get
			{
				return m_SECURE_COM_PROPSS;
			}
			set
			{
				m_SECURE_COM_PROPSS = value;
			}
		}
		/// <summary>
		/// The trailing CR LF puts the next sibling on its own line; ToXmlInternal leaves it off so
		/// it can be embedded directly.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space before writing. Each attribute value counts as eight
			// characters per input character. For tag SECURE-COM-PROPS-SET (20 chars) with all
			// attributes null: 5+20+5+5+8+20+12 = 75.
			int iLen = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) + 20 + 12;
			sbXml.CheckSize((uint) iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs, so the reader can
			// still recover the concrete type.
			if (sType != "SECURE-COM-PROPS-SET")
				sbXml.Append(" xsi:type=\"SECURE-COM-PROPS-SET\"");
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// The tag is always closed with '>' and a separate end tag, even when every child is
			// null.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order FromXml reads them; FromXml tests each name
			// only once, so reordering breaks reading back.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_SECURE_COM_PROPSS != null)
				m_SECURE_COM_PROPSS.ToXml(sbXml, "SECURE-COM-PROPSS");
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Wraps the text in a scanner that is disposed afterwards; whether an end tag follows is
		/// not needed at top level and is discarded.
		/// </summary>
		public static SECURE_COM_PROPS_SET FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "SECURE-COM-PROPS-SET", false)) {
				return FromXml(s, out _);
			}
		}
		/// <summary>
		/// Compares characters at the current position without advancing it. Callers must first
		/// call CheckSize with at least text.Length characters.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner s, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (s.ptr[s.pos + i] != text[i]) return false;
			}
			return true;
		}
		internal static unsafe SECURE_COM_PROPS_SET FromXml(XmlScanner s, out bool bScanEndTag)
		{
			SECURE_COM_PROPS_SET o = new SECURE_COM_PROPS_SET();
			// One flag per attribute, so a second S, T or UUID throws instead of overwriting.
			bool bS = false, bT = false, bUUID = false;
			while (true) {
				s.SkipSpace();
				// Five characters cover the longest prefix tested, "UUID=".
				s.CheckSize(5);
				s.lastElement = "S";
				if (IsAt(s, "S="))
				{
					s.pos += 2;
					if (bS) throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "S", s.filename);
					o.m_S = s.ParseId();
					bS = true;
				}
				else
				{
					s.lastElement = "T";
					if (IsAt(s, "T="))
					{
						s.pos += 2;
						if (bT) throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "T", s.filename);
						o.m_T = s.ParseId();
						bT = true;
					}
					else
					{
						s.lastElement = "UUID";
						if (IsAt(s, "UUID=")) {
							s.pos += 5;
							if (bUUID) throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "UUID", s.filename);
							o.m_UUID = s.ParseId();
							bUUID = true;
						}
						else
						{
							// The loop ends only at '>' or '/>'. Anything else is skipped as an
							// unknown attribute so the position always moves forward.
							if (s.ptr[s.pos] == '>' || (s.ptr[s.pos] == '/' && s.ptr[s.pos + 1] == '>')) break;
							s.SkipUnexpectedAttribute();
						}
					}
				}
			}
			s.lastElement = null;
			// Tells the caller whether the element has content and a closing tag still to consume.
			// After '>' it stays true; otherwise ExpectTagEnd decides.
			bScanEndTag = true;
			if (s.ptr[s.pos] == '>') s.pos++; else bScanEndTag = s.ExpectTagEnd();
			if (bScanEndTag)
			{
				s.SkipSpace();
				// Each child follows the same steps: open a scope, ensure the name plus one
				// character is readable, match the name, parse the child, then match its closing
				// tag. For SHORT-NAME, "<SHORT-NAME" is 11 chars, so CheckSize(12) also covers the
				// character IsNameEnd checks at offset 11. "</SHORT-NAME" is 12 chars, so
				// CheckSize(13) also covers the following '>'.
				s.OpenScope("SHORT-NAME");
				s.CheckSize(12);
				if (IsAt(s, "<SHORT-NAME") && s.IsNameEnd(11U))
				{
					s.pos += 11;
					bool addItem;
					o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(13);
						// If the closing tag is not next, the remaining content is skipped. The
						// position then moves past the 12-character closing name, and '>' must
						// follow.
						if (!IsAt(s, "</SHORT-NAME")) s.SkipTagValue("SHORT-NAME");
						s.pos += 12;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				else throw new XmlScanException(Error.SCN_EXPECTED_TAG, "SHORT-NAME", s.filename);
				s.CloseScope();
				s.SkipSpace();
				// From here on each child is optional. If it is absent, its field stays null and
				// the scanner stays where it is, so the next name is tested at the same position.
				s.OpenScope("SHORT-NAME-FRAGMENTS");
				s.CheckSize(22);
				if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(21U))
				{
					s.pos += 21;
					bool addItem;
					o.m_SHORT_NAME_FRAGMENTS = SECURE_COM_PROPS_SETSHORT_NAME_FRAGMENTS.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(23);
						if (!IsAt(s, "</SHORT-NAME-FRAGMENTS")) s.SkipTagValue("SHORT-NAME-FRAGMENTS");
						s.pos += 22;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("LONG-NAME");
				s.CheckSize(11);
				if (IsAt(s, "<LONG-NAME") && s.IsNameEnd(10U))
				{
					s.pos += 10;
					bool addItem;
					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(12);
						if (!IsAt(s, "</LONG-NAME")) s.SkipTagValue("LONG-NAME");
						s.pos += 11;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("DESC");
				s.CheckSize(6);
				if (IsAt(s, "<DESC") && s.IsNameEnd(5U))
				{
					s.pos += 5;
					bool addItem;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(7);
						if (!IsAt(s, "</DESC")) s.SkipTagValue("DESC");
						s.pos += 6;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("CATEGORY");
				s.CheckSize(10);
				if (IsAt(s, "<CATEGORY") && s.IsNameEnd(9U))
				{
					s.pos += 9;
					bool addItem;
					o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(11);
						if (!IsAt(s, "</CATEGORY")) s.SkipTagValue("CATEGORY");
						s.pos += 10;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("ADMIN-DATA");
				s.CheckSize(12);
				if (IsAt(s, "<ADMIN-DATA") && s.IsNameEnd(11U))
				{
					s.pos += 11;
					bool addItem;
					o.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(13);
						if (!IsAt(s, "</ADMIN-DATA")) s.SkipTagValue("ADMIN-DATA");
						s.pos += 12;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("INTRODUCTION");
				s.CheckSize(14);
				if (IsAt(s, "<INTRODUCTION") && s.IsNameEnd(13U))
				{
					s.pos += 13;
					bool addItem;
					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(15);
						if (!IsAt(s, "</INTRODUCTION")) s.SkipTagValue("INTRODUCTION");
						s.pos += 14;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("ANNOTATIONS");
				s.CheckSize(13);
				if (IsAt(s, "<ANNOTATIONS") && s.IsNameEnd(12U))
				{
					s.pos += 12;
					bool addItem;
					o.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(14);
						if (!IsAt(s, "</ANNOTATIONS")) s.SkipTagValue("ANNOTATIONS");
						s.pos += 13;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("VARIATION-POINT");
				s.CheckSize(17);
				if (IsAt(s, "<VARIATION-POINT") && s.IsNameEnd(16U))
				{
					s.pos += 16;
					bool addItem;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(18);
						if (!IsAt(s, "</VARIATION-POINT")) s.SkipTagValue("VARIATION-POINT");
						s.pos += 17;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
				s.OpenScope("SECURE-COM-PROPSS");
				s.CheckSize(19);
				// SECURE-COM-PROPSS is tested last. An element that appears after it, or out of
				// order, is not consumed by this method.
				if (IsAt(s, "<SECURE-COM-PROPSS") && s.IsNameEnd(18U))
				{
					s.pos += 18;
					bool addItem;
					o.m_SECURE_COM_PROPSS = SECURE_COM_PROPS_SETSECURE_COM_PROPSS.FromXml(s, out addItem);
					if (addItem)
					{
						s.CheckSize(20);
						if (!IsAt(s, "</SECURE-COM-PROPSS")) s.SkipTagValue("SECURE-COM-PROPSS");
						s.pos += 19;
						if (s.ptr[s.pos] == '>') s.pos++; else s.ExpectedElementEnd();
					}
				}
				s.CloseScope();
				s.SkipSpace();
			}
			else s.SkipSpace();
			// The closing tag of this element is not consumed here. The caller uses bScanEndTag to
			// decide whether to read it.
			return o;
		}
	}
}
