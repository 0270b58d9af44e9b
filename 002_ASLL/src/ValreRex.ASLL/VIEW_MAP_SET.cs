/*
 * Writes and parses a VIEW-MAP-SET XML element with a hand-written scanner over a 16-bit character
 * buffer. ToXml writes the start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, passing each child to its own ToXml. FromXml wraps ReadXml, which
 * accepts attributes in any order but expects children in that same fixed order. ReadXml and the
 * child readers share the reader's Position, Level and ElementPath, so every ScanStartTag call
 * raises Level and the caller lowers it afterwards. On read SHORT-NAME is required and every other
 * child is optional.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VIEW_MAP_SET;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox;


namespace ValreRex.ASLL
{
	#region Element 'VIEW_MAP_SET'
	/// <summary>
	/// Fields used below but not declared here, such as m_SHORT_NAME and m_UUID, are inherited from
	/// ARIdentifiable.
	/// </summary>
	public class VIEW_MAP_SET : ARIdentifiable
	{
		protected VIEW_MAP_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected VIEW_MAP_SETVIEW_MAPS m_VIEW_MAPS = null;
		public VIEW_MAP_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}

			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}

			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		public VIEW_MAP_SETVIEW_MAPS VIEW_MAPS
		{
			get
			{
				return this.m_VIEW_MAPS;
			}

			set
			{
				this.m_VIEW_MAPS = value;
			}
		}
		/// <summary>
		/// Adds CRLF after the closing tag, which ToXmlInner alone does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			this.ToXmlInner(sbXml, sTag, sType);
			sbXml.Write((char) (13), (char) (10));
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag, counting 8 units per attribute character plus fixed
			// overheads; for tag "VIEW-MAP-SET" (12 chars) with no attributes this is
			// 5+12+5+5+8+12+12 = 59.
			int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 12 + 12;
			sbXml.NeedChar((uint) nCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from VIEW-MAP-SET.
			if (sType != "VIEW-MAP-SET")
			{
				sbXml.Write(" xsi:type=\"VIEW-MAP-SET\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttributeValue(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttributeValue(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttributeValue(m_UUID);
				sbXml.Write('"');
			}
			// Children follow in the same order that ReadXml requires when reading them back.
			sbXml.Write('>', (char) (13), (char) (10));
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
			if (m_VIEW_MAPS != null)
			{
				m_VIEW_MAPS.ToXml(sbXml, "VIEW-MAPS");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static VIEW_MAP_SET FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The reader is disposed when parsing ends, even if ReadXml throws.
			using (XmlStreamReader reader = new XmlStreamReader(sXml, "VIEW-MAP-SET", false))
			{
				bool bScanEndTag;
				return ReadXml(reader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the reader just past the element name. bScanEndTag tells the caller whether to
		/// scan a closing tag: it is true after '&gt;', otherwise it is whatever ScanEmptyTagEnd
		/// returns.
		/// </summary>
		internal static VIEW_MAP_SET ReadXml(XmlStreamReader reader, out bool bScanEndTag)
		{
			VIEW_MAP_SET result = new VIEW_MAP_SET();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Each pass skips whitespace and buffers 5 units, the length of "UUID=". It then tries
			// each attribute name in turn. A repeated name throws DuplicateAttribute, and anything
			// other than '>' or '/>' goes to AttributeExpected.
			while (true)
			{
				reader.SkipWhitespace();
				reader.NeedChar(5);
				reader.CurrentAttribute = "S";
				if (MatchesAt(reader, 0, "S="))
				{
					// Steps past the name and '=' so GetAttValue starts at the quoted value.
					reader.Position += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", reader.ContextPath);
					}
					result.m_S = reader.GetAttValue();
					bHasS = true;
					continue;
				}
				reader.CurrentAttribute = "T";
				if (MatchesAt(reader, 0, "T="))
				{
					reader.Position += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", reader.ContextPath);
					}
					result.m_T = reader.GetAttValue();
					bHasT = true;
					continue;
				}
				reader.CurrentAttribute = "UUID";
				if (MatchesAt(reader, 0, "UUID="))
				{
					reader.Position += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", reader.ContextPath);
					}
					result.m_UUID = reader.GetAttValue();
					bHasUUID = true;
					continue;
				}
				if (CharAt(reader, 0) == '>' || (CharAt(reader, 0) == '/' && CharAt(reader, 1) == '>'))
				{
					break;
				}
				reader.AttributeExpected();
			}
			// Clears the attribute name so later errors are not attributed to an attribute.
			reader.CurrentAttribute = null;
			bScanEndTag = true;
			if (CharAt(reader, 0) == '>')
			{
				reader.Position++;
			}
			else
			{
				bScanEndTag = reader.ScanEmptyTagEnd();
			}
			// Children are read only when bScanEndTag is true, that is, after '>' or when
			// ScanEmptyTagEnd returns true.
			if (bScanEndTag)
			{
				bool bSucceeded;

				// A missing SHORT-NAME throws ElementExpected with the current context path.
				if (ScanStartTag(reader, "SHORT-NAME"))
				{
					result.m_SHORT_NAME = IDENTIFIER.ReadXml(reader, out bSucceeded);
					// When the child reader reports failure, its closing tag is not scanned here.
					if (bSucceeded)
					{
						ScanEndTag(reader, "SHORT-NAME");
					}
				}
				else
				{
					throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", reader.ContextPath);
				}
				// Undoes the Level++ in ScanStartTag. This runs even when the child is absent,
				// because ScanStartTag raises Level before it tests the input.
				reader.Level--;

				if (ScanStartTag(reader, "SHORT-NAME-FRAGMENTS"))
				{
					result.m_SHORT_NAME_FRAGMENTS = VIEW_MAP_SETSHORT_NAME_FRAGMENTS.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "SHORT-NAME-FRAGMENTS");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "LONG-NAME"))
				{
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "LONG-NAME");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "DESC"))
				{
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "DESC");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "CATEGORY"))
				{
					result.m_CATEGORY = CATEGORY_STRING.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "CATEGORY");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "ADMIN-DATA"))
				{
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "ADMIN-DATA");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "INTRODUCTION"))
				{
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "INTRODUCTION");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "ANNOTATIONS"))
				{
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "ANNOTATIONS");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "VARIATION-POINT"))
				{
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "VARIATION-POINT");
					}
				}
				reader.Level--;

				if (ScanStartTag(reader, "VIEW-MAPS"))
				{
					result.m_VIEW_MAPS = VIEW_MAP_SETVIEW_MAPS.ReadXml(reader, out bSucceeded);
					if (bSucceeded)
					{
						ScanEndTag(reader, "VIEW-MAPS");
					}
				}
				reader.Level--;
			}
			// Skips trailing whitespace so the caller's next scan starts on markup.
			reader.SkipWhitespace();
			return result;
		}

		// Opens the next child level and consumes '<' plus the element name if it is present.
		private static bool ScanStartTag(XmlStreamReader reader, string sName)
		{
			reader.SkipWhitespace();
			reader.Level++;
			reader.ElementPath[reader.Level] = sName;
			// Buffers '<', the name and one more unit. The match advances only past '<' and the
			// name, leaving the following '>', '/' or whitespace for the child reader.
			reader.NeedChar((uint) sName.Length + 2u);
			if (CharAt(reader, 0) == '<' && MatchesAt(reader, 1, sName) && reader.IsAvailable((uint) sName.Length + 1u))
			{
				reader.Position += (uint) sName.Length + 1u;
				return true;
			}
			return false;
		}

		// Consumes the closing tag '</name>' of a child element.
		private static void ScanEndTag(XmlStreamReader reader, string sName)
		{
			// Buffers "</", the name and one trailing unit. A mismatch is reported through
			// EndTagError before Position moves.
			reader.NeedChar((uint) sName.Length + 3u);
			if (!(MatchesAt(reader, 0, "</") && MatchesAt(reader, 2, sName)))
			{
				reader.EndTagError(sName);
			}
			reader.Position += (uint) sName.Length + 2u;
			// A '>' right after the name is consumed here; anything else is left to
			// SkipToEndOfTag.
			if (CharAt(reader, 0) == '>')
			{
				reader.Position++;
			}
			else
			{
				reader.SkipToEndOfTag();
			}
		}

		/// <summary>
		/// Position counts 16-bit units, so the offset is doubled to get a byte address. No bounds
		/// are checked, so callers call NeedChar first.
		/// </summary>
		private static unsafe ushort* BufferAt(XmlStreamReader reader, uint nOffset)
		{
			return (ushort*) ((byte*) reader.WorkingBufferPtr + (ulong) (reader.Position + nOffset) * 2ul);
		}

		private static unsafe ushort CharAt(XmlStreamReader reader, uint nOffset)
		{
			return *BufferAt(reader, nOffset);
		}

		/// <summary>
		/// Compares unit by unit against the string's UTF-16 chars and returns true at once for
		/// empty text.
		/// </summary>
		private static unsafe bool MatchesAt(XmlStreamReader reader, uint nOffset, string sText)
		{
			ushort* p = BufferAt(reader, nOffset);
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
	#endregion Element 'VIEW_MAP_SET'

}
