/*
 * Writes and parses an HW-CATEGORY XML element with optional S, T and UUID attributes and a fixed
 * sequence of child elements. ToXml writes the start tag and attributes, then each non-null child
 * in schema order, then the end tag. FromXml reads attributes in any order and rejects duplicates,
 * then reads children in that same order through ReadElement; only SHORT-NAME is required. All
 * parsing state (Position, Depth, ElementPath, CurrentAttribute) lives on the one scanner passed
 * down to every child reader.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_CATEGORY;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class HW_CATEGORY : ARIdentifiable
	{
		/// <summary>
		/// Matches the child types' FromXml signatures; bScanEndTag tells the caller whether a
		/// separate end tag still follows and must be consumed.
		/// </summary>
		private delegate T ElementReader<T>(XmlScanner scanner, out bool bScanEndTag);

		protected HW_CATEGORYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

		protected VARIATION_POINT m_VARIATION_POINT = null;

		protected HW_CATEGORYHW_ATTRIBUTE_DEFS m_HW_ATTRIBUTE_DEFS = null;

		public HW_CATEGORYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public HW_CATEGORYHW_ATTRIBUTE_DEFS HW_ATTRIBUTE_DEFS
		{
			get
			{
				return m_HW_ATTRIBUTE_DEFS;
			}
			set
			{
				m_HW_ATTRIBUTE_DEFS = value;
			}
		}

		/// <summary>
		/// ToXmlEx writes the element itself; this wrapper adds the Oop.Initialize call first and a
		/// CRLF after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Oop.Initialize();
			ToXmlEx(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 characters per attribute character to leave room for escaping, plus fixed
			// overhead for the tag and attribute syntax. For example, tag "HW-CATEGORY" (11), no S
			// or T, and a 36-character UUID give 5+11+5+5+8+288+11+12 = 345.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 11 + 12;
			sbXml.Increase((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller expected a different type, so an
			// HW-CATEGORY placed in a base-typed slot records its real type.
			if (sType != "HW-CATEGORY")
			{
				sbXml.Append(" xsi:type=\"HW-CATEGORY\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is always closed with ">" and the end tag always written, so the
			// output is never self-closed.
			sbXml.Append('>', '\r', '\n');
			// This order must match the ReadElement sequence in FromXml, because the reader only
			// looks for each child at the current position.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_HW_ATTRIBUTE_DEFS != null)
			{
				m_HW_ATTRIBUTE_DEFS.ToXml(sbXml, "HW-ATTRIBUTE-DEFS");
			}
			sbXml.AppendEndTag(sTag);
		}

		public static HW_CATEGORY FromXml(string sXml)
		{
			Oop.Initialize();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "HW-CATEGORY", false))
			{
				return FromXml(xmlScanner, out var _);
			}
		}

		internal static HW_CATEGORY FromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			HW_CATEGORY hW_CATEGORY = new HW_CATEGORY();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Each pass buffers 5 characters, enough for "UUID=". It tries each known name and
			// hands any other attribute to ScanAttribute, until ">" or "/>" is reached.
			while (true)
			{
				scanner.SkipWhitespace();
				scanner.EnsureBuffered(5);
				scanner.CurrentAttribute = "S";
				if (IsAt(scanner, "S="))
				{
					scanner.Position += 2;
					// A second S, T or UUID attribute on the same element throws instead of
					// overwriting the first.
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.sLine);
					}
					hW_CATEGORY.m_S = scanner.ScanAttributeValue();
					bHasS = true;
					continue;
				}
				scanner.CurrentAttribute = "T";
				if (IsAt(scanner, "T="))
				{
					scanner.Position += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.sLine);
					}
					hW_CATEGORY.m_T = scanner.ScanAttributeValue();
					bHasT = true;
					continue;
				}
				scanner.CurrentAttribute = "UUID";
				if (IsAt(scanner, "UUID="))
				{
					scanner.Position += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", scanner.sLine);
					}
					hW_CATEGORY.m_UUID = scanner.ScanAttributeValue();
					bHasUUID = true;
					continue;
				}
				if (IsAt(scanner, ">") || IsAt(scanner, "/>"))
				{
					break;
				}
				scanner.ScanAttribute();
			}
			scanner.CurrentAttribute = null;
			// A plain ">" means content and an end tag follow. Otherwise ScanOptionalEnd decides,
			// and children are read only when it returns true.
			bScanEndTag = true;
			if (IsAt(scanner, ">"))
			{
				scanner.Position++;
			}
			else
			{
				bScanEndTag = scanner.ScanOptionalEnd();
			}
			if (bScanEndTag)
			{
				// A missing SHORT-NAME throws MissingElement; every other absent child is left
				// null.
				hW_CATEGORY.m_SHORT_NAME = ReadElement<IDENTIFIER>(scanner, "SHORT-NAME", IDENTIFIER.FromXml, true);
				hW_CATEGORY.m_SHORT_NAME_FRAGMENTS = ReadElement<HW_CATEGORYSHORT_NAME_FRAGMENTS>(scanner, "SHORT-NAME-FRAGMENTS", HW_CATEGORYSHORT_NAME_FRAGMENTS.FromXml, false);
				hW_CATEGORY.m_LONG_NAME = ReadElement<MULTILANGUAGE_LONG_NAME>(scanner, "LONG-NAME", MULTILANGUAGE_LONG_NAME.FromXml, false);
				hW_CATEGORY.m_DESC = ReadElement<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(scanner, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml, false);
				hW_CATEGORY.m_CATEGORY = ReadElement<CATEGORY_STRING>(scanner, "CATEGORY", CATEGORY_STRING.FromXml, false);
				hW_CATEGORY.m_ADMIN_DATA = ReadElement<ADMIN_DATA>(scanner, "ADMIN-DATA", ADMIN_DATA.FromXml, false);
				hW_CATEGORY.m_INTRODUCTION = ReadElement<DOCUMENTATION_BLOCK>(scanner, "INTRODUCTION", DOCUMENTATION_BLOCK.FromXml, false);
				hW_CATEGORY.m_ANNOTATIONS = ReadElement<ANNOTATIONS>(scanner, "ANNOTATIONS", ANNOTATIONS.FromXml, false);
				hW_CATEGORY.m_VARIATION_POINT = ReadElement<VARIATION_POINT>(scanner, "VARIATION-POINT", VARIATION_POINT.FromXml, false);
				hW_CATEGORY.m_HW_ATTRIBUTE_DEFS = ReadElement<HW_CATEGORYHW_ATTRIBUTE_DEFS>(scanner, "HW-ATTRIBUTE-DEFS", HW_CATEGORYHW_ATTRIBUTE_DEFS.FromXmlInternal, false);
			}
			// Trailing whitespace is skipped so the caller's "</" check starts at the end tag.
			scanner.SkipWhitespace();
			return hW_CATEGORY;
		}

		/// <summary>
		/// Pushes sTag onto ElementPath at the next depth and pops it on normal return. Returns
		/// default(T) when an optional element is absent.
		/// </summary>
		private static T ReadElement<T>(XmlScanner scanner, string sTag, ElementReader<T> read, bool bRequired)
		{
			T value = default(T);
			scanner.SkipWhitespace();
			scanner.Depth++;
			scanner.ElementPath[scanner.Depth] = sTag;
			scanner.EnsureBuffered(sTag.Length + 2);
			// The prefix test alone would also accept a longer name: "<SHORT-NAME-FRAGMENTS"
			// starts with "<SHORT-NAME". The ValidateLookahead call over the same length is
			// required in addition.
			if (IsAt(scanner, "<" + sTag) && scanner.ValidateLookahead((uint)(sTag.Length + 1)))
			{
				scanner.Position += (uint)(sTag.Length + 1);
				value = read(scanner, out bool bScanEndTag);
				if (bScanEndTag)
				{
					// Buffers "</", the tag and one more character, so the ">" test below reads
					// filled data.
					scanner.EnsureBuffered(sTag.Length + 3);
					if (!IsAt(scanner, "</" + sTag))
					{
						scanner.Error(sTag);
					}
					scanner.Position += (uint)(sTag.Length + 2);
					if (IsAt(scanner, ">"))
					{
						scanner.Position++;
					}
					else
					{
						scanner.ScanEnd();
					}
				}
			}
			else if (bRequired)
			{
				throw new XmlScanException(Error.MissingElement, sTag, scanner.sLine);
			}
			scanner.Depth--;
			return value;
		}

		/// <summary>
		/// Compares raw characters at Buffer+Position with no length check, so callers must call
		/// EnsureBuffered for at least sText.Length first. An empty sText always matches.
		/// </summary>
		private static unsafe bool IsAt(XmlScanner scanner, string sText)
		{
			char* p = (char*)scanner.Buffer + scanner.Position;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
