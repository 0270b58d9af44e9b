/*
 * Writes and reads one XML element with three optional attributes (S, T, UUID) and a fixed
 * sequence of optional child elements. Five of the children are stored in this class; the other
 * fields come from the inherited base. ToXml checks its arguments in debug builds, calls
 * RuntimeGuard.Check and delegates to ToXml_0, which emits the start tag, the attributes, the
 * children and the end tag. FromXml wraps a string in an XmlStreamScanner and calls
 * Scan_DATA_TYPE_MAPPING_SET. That method reads attributes in any order, then reads children in
 * the same order the writer emits them.
 */
using ValreRex.Xml.Dialects.File_DATA_TYPE_MAPPING_SET;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DATA_TYPE_MAPPING_SET : ARATPBluePrint
	{
		#region Common

		#region Elements

		/// <summary>
		/// Each child field is null when its element is absent; ToXml_0 skips null fields, and the
		/// scanner leaves a field null when its tag is not found.
		/// </summary>
		protected DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS m_DATA_TYPE_MAPS;
		protected DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS m_MODE_REQUEST_TYPE_MAPS;

		public DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
		public DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}
		public DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS DATA_TYPE_MAPS
		{
			get { return m_DATA_TYPE_MAPS; }
			set { m_DATA_TYPE_MAPS = value; }
		}
		public DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS MODE_REQUEST_TYPE_MAPS
		{
			get { return m_MODE_REQUEST_TYPE_MAPS; }
			set { m_MODE_REQUEST_TYPE_MAPS = value; }
		}

		#endregion

		#region Serializing

		/// <summary>
		/// Unlike ToXml_0, this adds a CRLF after the end tag, so ToXml_0 can be used where no
		/// trailing line break is wanted.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			System.Diagnostics.Debug.Assert(LabelTables.StringValidate(sbXml, "sbXml", "DATA_TYPE_MAPPING_SET::ToXml"));
			System.Diagnostics.Debug.Assert(LabelTables.StringValidate(sTag, 1, "iw", "sTag", "DATA_TYPE_MAPPING_SET::ToXml"));
			System.Diagnostics.Debug.Assert(LabelTables.StringValidate(sType, 0, "iu", "sType", "DATA_TYPE_MAPPING_SET::ToXml"));

			RuntimeGuard.Check();

			ToXml_0(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			System.Diagnostics.Debug.Assert(LabelTables.StringValidate(sbXml, "sbXml", "DATA_TYPE_MAPPING_SET::ToXml_0"));
			System.Diagnostics.Debug.Assert(LabelTables.StringValidate(sTag, 1, "iw", "sTag", "DATA_TYPE_MAPPING_SET::ToXml_0"));

			// Buffer estimate for the start tag and attributes only; each attribute length is
			// multiplied by 8 to leave room for escaping. For example, with sTag
			// "DATA-TYPE-MAPPING-SET" (21 chars), S = "ab" and T and UUID null, the sum is
			// 5+21+5+16+5+0+8+0+21+12 = 93.
			int i1 = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 21 + 12;
			sbXml.Reserve((uint)i1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type.
			if (sType != "DATA-TYPE-MAPPING-SET")
				sbXml.Append(" xsi:type=\"DATA-TYPE-MAPPING-SET\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			// Children are written in the same order in which Scan_DATA_TYPE_MAPPING_SET probes
			// for them. The scanner tests each tag only once and never goes back, so a child
			// written earlier than its slot would not be read into its field.
			sbXml.Append('>', '\r', '\n');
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
			if (m_BLUEPRINT_POLICYS != null)
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			if (m_SHORT_NAME_PATTERN != null)
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			if (m_DATA_TYPE_MAPS != null)
				m_DATA_TYPE_MAPS.ToXml(sbXml, "DATA-TYPE-MAPS");
			if (m_MODE_REQUEST_TYPE_MAPS != null)
				m_MODE_REQUEST_TYPE_MAPS.ToXml(sbXml, "MODE-REQUEST-TYPE-MAPS");
			sbXml.EndTag(sTag);
		}

		#endregion

		#endregion

		#region CLI UnMarshalling Methods

		/// <summary>
		/// The using block disposes the scanner even when scanning throws. The bScanEndTag result
		/// is not needed at the top level and is dropped.
		/// </summary>
		public static DATA_TYPE_MAPPING_SET FromXml(string sXml)
		{
			System.Diagnostics.Debug.Assert(LabelTables.StringValidate(sXml, "sXml", "DATA_TYPE_MAPPING_SET::FromXml"));
			RuntimeGuard.Check();
			using (var s = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPPING-SET", false))
			{
				bool bScanEndTag;
				return Scan_DATA_TYPE_MAPPING_SET(s, out bScanEndTag);
			}
		}

		internal static DATA_TYPE_MAPPING_SET Scan_DATA_TYPE_MAPPING_SET(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The flags ib, ic and id record whether S, T and UUID were already seen, so a
			// repeated attribute throws DuplicateAttribute.
			DATA_TYPE_MAPPING_SET _ = new DATA_TYPE_MAPPING_SET();

			var ib = false;
			var ic = false;
			var id = false;

			for (; ; )
			{
				s.ScanBlanks();
				// Five characters cover the longest attribute probe, "UUID=", which IsAt reads
				// without bounds checks.
				s.Reserve(5);

				// S (CHARACTER-DATA)
				s.sTag = "S";
				if (IsAt(s, 0u, "S="))
				{
					s.nPos += 2u;
					if (ib)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXmlLocation);
					_.m_S = s.ScanAttributeValue();
					ib = true;
				}
				else
				{
					// T (CHARACTER-DATA)
					s.sTag = "T";
					if (IsAt(s, 0u, "T="))
					{
						s.nPos += 2u;
						if (ic)
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXmlLocation);
						_.m_T = s.ScanAttributeValue();
						ic = true;
					}
					else
					{
						// UUID (CHARACTER-DATA)
						s.sTag = "UUID";
						if (IsAt(s, 0u, "UUID="))
						{
							s.nPos += 5u;
							if (id)
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sXmlLocation);
							_.m_UUID = s.ScanAttributeValue();
							id = true;
						}
						else
						{
							// A ">" or "/>" ends the attribute list. Any other attribute is passed
							// over by ScanUnknownAttribute instead of raising an error.
							if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
							{
								break;
							}
							s.ScanUnknownAttribute();
						}
					}
				}
			}

			// sTag holds the attribute currently being probed during the loop and is cleared once
			// attribute scanning ends.
			s.sTag = null;

			// After ">" the element has content to read. After "/>", ScanEndTag decides. When the
			// result is false, no children are read, and even SHORT-NAME stays null without an
			// error.
			bScanEndTag = true;

			if (IsAt(s, 0u, ">"))
				s.nPos++;
			else
				bScanEndTag = s.ScanEndTag();

			if (bScanEndTag)
			{
				s.ScanBlanks();
				// Every child follows the same pattern: push its tag name onto sTags, try to read
				// it, then pop. This leaves nTagCount at its entry value when the method returns.
				s.nTagCount++;
				s.sTags[s.nTagCount] = "SHORT-NAME";

				// SHORT-NAME is the only required child; if it is missing, MissingElement is
				// thrown. Every later child is optional.
				if (IsOpeningTag(s, "SHORT-NAME"))
				{
					// Each advance equals the tag length plus one for '<'. For example,
					// "SHORT-NAME" is 10 characters, so the advance is 11, and
					// "MODE-REQUEST-TYPE-MAPS" is 22, so the advance is 23. Renaming a tag
					// requires updating its constant.
					s.nPos += 11u;
					bool b;
					_.m_SHORT_NAME = IDENTIFIER.Scan_IDENTIFIER(s, out b);

					// The child scanner reports through b whether a closing tag follows. Only in
					// that case is the closing tag consumed here.
					if (b)
						ScanClosingTag(s, "SHORT-NAME");
				}
				else
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.sXmlLocation);

				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "SHORT-NAME-FRAGMENTS";

				if (IsOpeningTag(s, "SHORT-NAME-FRAGMENTS"))
				{
					s.nPos += 21u;
					bool b;
					_.m_SHORT_NAME_FRAGMENTS = DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS.Scan_DATA_TYPE_MAPPING_SETSHORT_NAME_FRAGMENTS(s, out b);

					if (b)
						ScanClosingTag(s, "SHORT-NAME-FRAGMENTS");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "LONG-NAME";

				if (IsOpeningTag(s, "LONG-NAME"))
				{
					s.nPos += 10u;
					bool b;
					_.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan_MULTILANGUAGE_LONG_NAME(s, out b);

					if (b)
						ScanClosingTag(s, "LONG-NAME");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "DESC";

				if (IsOpeningTag(s, "DESC"))
				{
					s.nPos += 5u;
					bool b;
					_.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out b);

					if (b)
						ScanClosingTag(s, "DESC");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "CATEGORY";

				if (IsOpeningTag(s, "CATEGORY"))
				{
					s.nPos += 9u;
					bool b;
					_.m_CATEGORY = CATEGORY_STRING.Scan_CATEGORY_STRING(s, out b);

					if (b)
						ScanClosingTag(s, "CATEGORY");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "ADMIN-DATA";

				if (IsOpeningTag(s, "ADMIN-DATA"))
				{
					s.nPos += 11u;
					bool b;
					_.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan_ADMIN_DATA(s, out b);

					if (b)
						ScanClosingTag(s, "ADMIN-DATA");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "INTRODUCTION";

				if (IsOpeningTag(s, "INTRODUCTION"))
				{
					s.nPos += 13u;
					bool b;
					_.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan_DOCUMENTATION_BLOCK(s, out b);

					if (b)
						ScanClosingTag(s, "INTRODUCTION");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "ANNOTATIONS";

				if (IsOpeningTag(s, "ANNOTATIONS"))
				{
					s.nPos += 12u;
					bool b;
					_.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan_ANNOTATIONS(s, out b);

					if (b)
						ScanClosingTag(s, "ANNOTATIONS");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "VARIATION-POINT";

				if (IsOpeningTag(s, "VARIATION-POINT"))
				{
					s.nPos += 16u;
					bool b;
					_.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan_VARIATION_POINT(s, out b);

					if (b)
						ScanClosingTag(s, "VARIATION-POINT");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "BLUEPRINT-POLICYS";

				if (IsOpeningTag(s, "BLUEPRINT-POLICYS"))
				{
					s.nPos += 18u;
					bool b;
					_.m_BLUEPRINT_POLICYS = DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS.Scan_DATA_TYPE_MAPPING_SETBLUEPRINT_POLICYS(s, out b);

					if (b)
						ScanClosingTag(s, "BLUEPRINT-POLICYS");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "SHORT-NAME-PATTERN";

				if (IsOpeningTag(s, "SHORT-NAME-PATTERN"))
				{
					s.nPos += 19u;
					bool b;
					_.m_SHORT_NAME_PATTERN = STRING.Scan_STRING(s, out b);

					if (b)
						ScanClosingTag(s, "SHORT-NAME-PATTERN");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "DATA-TYPE-MAPS";

				if (IsOpeningTag(s, "DATA-TYPE-MAPS"))
				{
					s.nPos += 15u;
					bool b;
					_.m_DATA_TYPE_MAPS = DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS.Scan_DATA_TYPE_MAPPING_SETDATA_TYPE_MAPS(s, out b);

					if (b)
						ScanClosingTag(s, "DATA-TYPE-MAPS");
				}
				s.nTagCount--;
				s.ScanBlanks();
				s.nTagCount++;
				s.sTags[s.nTagCount] = "MODE-REQUEST-TYPE-MAPS";

				if (IsOpeningTag(s, "MODE-REQUEST-TYPE-MAPS"))
				{
					s.nPos += 23u;
					bool b;
					_.m_MODE_REQUEST_TYPE_MAPS = DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS.Scan_DATA_TYPE_MAPPING_SETMODE_REQUEST_TYPE_MAPS(s, out b);

					if (b)
						ScanClosingTag(s, "MODE-REQUEST-TYPE-MAPS");
				}

				// This pop matches the push for MODE-REQUEST-TYPE-MAPS. The trailing ScanBlanks
				// leaves the scanner on the next non-blank character for the parent.
				s.nTagCount--;
				s.ScanBlanks();
			}
			else
			{
				// For an element with no content, only the blanks after it are skipped.
				s.ScanBlanks();
			}

			return _;
		}

		/// <summary>
		/// Compares characters straight from the scanner's buffer at nPos + nOffset. It relies on
		/// the caller's Reserve call to have made enough characters available.
		/// </summary>
		private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint nOffset, string sText)
		{
			char* p = (char*)s.pXml + s.nPos + nOffset;
			for (int i = 0; i < sText.Length; i++)
				if (p[i] != sText[i])
					return false;
			return true;
		}

		private static bool IsOpeningTag(global::Native.XmlStreamScanner s, string sTag)
		{
			// Reserves '<', the tag name and one more character. IsTagNameEnd checks that extra
			// character so that "<DESC" does not match a longer name such as "<DESCX".
			s.Reserve(sTag.Length + 2);
			return IsAt(s, 0u, "<") && IsAt(s, 1u, sTag) && s.IsTagNameEnd((uint)sTag.Length + 1u);
		}

		private static void ScanClosingTag(global::Native.XmlStreamScanner s, string sTag)
		{
			// Three extra characters cover "</" and the closing '>'.
			s.Reserve(sTag.Length + 3);

			if (!IsAt(s, 0u, "</") || !IsAt(s, 2u, sTag))
				s.ScanErrorEndTag(sTag);
			// This skips "</" plus the name. If the next character is not '>', SkipToTagClose
			// moves past whatever remains before the tag closes.
			s.nPos += (uint)sTag.Length + 2u;
			if (IsAt(s, 0u, ">"))
				s.nPos++;
			else
				s.SkipToTagClose();
		}

		#endregion
	}
}
