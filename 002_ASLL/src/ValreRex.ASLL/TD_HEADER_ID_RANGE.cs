/*
 * Converts a header-ID range, an optional maximum and minimum INTEGER, to and from XML text.
 * ToXmlEx writes the open tag with optional S and T attributes, then each non-null bound as a
 * child element, then the end tag. FromXml wraps the string in a scanner, and FromXmlEx reads the
 * attributes and then the two optional children in the fixed order MAX then MIN. Nested INTEGER
 * calls share the one writer or scanner position, so each child's reader must leave the index
 * where this parent resumes.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_HEADER_ID_RANGE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class TD_HEADER_ID_RANGE : ARObjectBase {
		#region Properties
		protected INTEGER m_MAX_HEADER_ID;
		protected INTEGER m_MIN_HEADER_ID;
		public INTEGER MAX_HEADER_ID { get { return m_MAX_HEADER_ID; } set { m_MAX_HEADER_ID = value; } }
		public INTEGER MIN_HEADER_ID { get { return m_MIN_HEADER_ID; } set { m_MIN_HEADER_ID = value; } }
		#endregion

		/// <summary>
		/// Writes the element through ToXmlEx and then a CRLF; ToXmlEx alone stops right after the
		/// end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(sTag != null);
			ToXmlEx(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Open tag
			int iMaxLen = 5 + sTag.Length + 5 + ((m_S != null) ? (2 * 4 * m_S.Length) : 0) + 5 + ((m_T != null) ? (2 * 4 * m_T.Length) : 0) + 18 + 12;
			// The open tag's size is estimated and reserved before the appends below, with each S
			// or T character budgeted eight output characters; for an 18-character tag with
			// neither attribute this is 5+18+5+5+18+12 = 63.
			sbXml.EnsureFreeCapacity((uint)iMaxLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own.
			if (sType != "TD-HEADER-ID-RANGE")
			{
				sbXml.Append(" xsi:type=\"TD-HEADER-ID-RANGE\"");
			}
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
			sbXml.Append('>', '\r', '\n');

			// Output properties
			if (m_MAX_HEADER_ID != null)
				m_MAX_HEADER_ID.ToXml(sbXml, "MAX-HEADER-ID", "INTEGER");
			// MAX is written before MIN, and FromXmlEx tests for them once each in that same
			// order, so swapping them here would leave MAX unread.
			if (m_MIN_HEADER_ID != null)
				m_MIN_HEADER_ID.ToXml(sbXml, "MIN-HEADER-ID", "INTEGER");

			// Close tag
			sbXml.AppendEndTag(sTag);
		}

		public static TD_HEADER_ID_RANGE FromXml(string sXml)
		{
			using (XmlReader s = new XmlReader(sXml, "TD-HEADER-ID-RANGE", false))
			{
				bool bScanEndTag;
				return TD_HEADER_ID_RANGE.FromXmlEx(s, out bScanEndTag);
			}
		}

		internal unsafe static TD_HEADER_ID_RANGE FromXmlEx(XmlReader s, out bool bScanEndTag)
		{
			TD_HEADER_ID_RANGE result = new TD_HEADER_ID_RANGE();
			// Optional attributes
			bool bFoundS = false, bFoundT = false;
			// Reads attributes until '>' or '/>': a repeated S or T throws TagAlreadyPresent, and
			// any other attribute goes to ScanUnknownTag before the loop continues.
			while (true)
			{
				// Optional attributes
				s.ScanBeginTag();
				s.EnsureMore(2);
				s.m_sState = "S";
				if (*(uint*)(s.m_pChars + s.m_ixObjects) == 3997779 /* S= */)
				{
					s.m_ixObjects += 2;
					if (bFoundS) throw new XmlScanException(Error.TagAlreadyPresent, "S", s.m_sn);
					result.m_S = s.ScanAttributeValue();
					bFoundS = true;
				}
				else
				{
					s.m_sState = "T";
					if (*(uint*)(s.m_pChars + s.m_ixObjects) == 3997780 /* T= */)
					{
						s.m_ixObjects += 2;
						if (bFoundT) throw new XmlScanException(Error.TagAlreadyPresent, "T", s.m_sn);
						result.m_T = s.ScanAttributeValue();
						bFoundT = true;
					}
					else
					{
						// Out of optional attributes
						if (s.m_pChars[s.m_ixObjects] == 62 /* > */ || (s.m_pChars[s.m_ixObjects] == 47 /* / */ && s.m_pChars[s.m_ixObjects + 1] == 62 /* > */))
							break;
						s.ScanUnknownTag();
					}
				}
			}
			s.m_sState = null;

			bScanEndTag = true;
			// '>' means a body follows; otherwise ScanBeginTagAndTestName decides, and a false
			// result skips the child scan so both bounds stay null.
			if (s.m_pChars[s.m_ixObjects] == 62 /* > */)
			{
				s.m_ixObjects++;
			}
			else
			{
				bScanEndTag = s.ScanBeginTagAndTestName();
			}

			if (bScanEndTag)
			{

				// Find body tags or scan end tag
				s.ScanBeginTag();

				//Body tag element MAX_HEADER_ID:INTEGER
				s.m_iScope++;
				s.m_asScopeTags[s.m_iScope] = "MAX-HEADER-ID";
				s.EnsureMore(15);
				// Subtracts the expected 64-bit chunks and one final character and ORs the
				// differences, which is zero only when every part matches '<' plus the
				// 13-character name; a non-match leaves MAX_HEADER_ID null.
				if (s.m_pChars[s.m_ixObjects] == 60 /* < */ && s.m_pChars[s.m_ixObjects + 2] == 65 /* A */ && (long)(*(long*)(s.m_pChars + 1 + s.m_ixObjects) - 0x002D00580041004D /* MAX- */ | *(long*)(s.m_pChars + 5 + s.m_ixObjects) - 0x0044004100450048 /* HEAD */ | *(long*)(s.m_pChars + 9 + s.m_ixObjects) - 0x0049002D00520045 /* ER-I */ | (uint)(*(s.m_pChars + 13 + s.m_ixObjects) - 68)) == 0 && s.hasNext(14))
				{
					s.m_ixObjects += 14;
					bool bTestEndTag;
					result.m_MAX_HEADER_ID = INTEGER.FromXmlEx(s, out bTestEndTag);

					// Scan end tag of MAX_HEADER_ID
					if (bTestEndTag)
					{
						s.EnsureMore(16);
						// A closing tag that does not match verbatim is handed to ScanEndTag; the
						// index then moves past '</' plus the 13-character name, 15 characters.
						if (((uint)(*(uint*)(s.m_pChars + s.m_ixObjects) - 0x2F003C /* </ */) | *(long*)(s.m_pChars + 2 + s.m_ixObjects) - 0x002D00580041004D /* MAX- */ | *(long*)(s.m_pChars + 6 + s.m_ixObjects) - 0x0044004100450048 /* HEAD */ | *(long*)(s.m_pChars + 10 + s.m_ixObjects) - 0x0049002D00520045 /* ER-I */ | (uint)(*(s.m_pChars + 14 + s.m_ixObjects) - 68)) != 0) s.ScanEndTag("MAX-HEADER-ID");
						s.m_ixObjects += 15;
						// '>' right after the name ends the tag; anything else goes to
						// ScanEndTagWithMissingEmbeddedEndTag.
						if (s.m_pChars[s.m_ixObjects] == 62 /* > */)
							s.m_ixObjects += 1;
						else
							s.ScanEndTagWithMissingEmbeddedEndTag();
					}
				}
				//End Body tag element MAX_HEADER_ID:INTEGER
				s.m_iScope--;

				// Find body tags or scan end tag
				s.ScanBeginTag();

				//Body tag element MIN_HEADER_ID:INTEGER
				s.m_iScope++;
				s.m_asScopeTags[s.m_iScope] = "MIN-HEADER-ID";
				s.EnsureMore(15);
				// Same test as for MAX-HEADER-ID, with the first chunk and the third-character
				// check switched to the MIN name.
				if (s.m_pChars[s.m_ixObjects] == 60 /* < */ && s.m_pChars[s.m_ixObjects + 2] == 73 /* I */ && (long)(*(long*)(s.m_pChars + 1 + s.m_ixObjects) - 0x002D004E0049004D /* MIN- */ | *(long*)(s.m_pChars + 5 + s.m_ixObjects) - 0x0044004100450048 /* HEAD */ | *(long*)(s.m_pChars + 9 + s.m_ixObjects) - 0x0049002D00520045 /* ER-I */ | (uint)(*(s.m_pChars + 13 + s.m_ixObjects) - 68)) == 0 && s.hasNext(14))
				{
					s.m_ixObjects += 14;
					bool bTestEndTag;
					result.m_MIN_HEADER_ID = INTEGER.FromXmlEx(s, out bTestEndTag);

					// Scan end tag of MIN_HEADER_ID
					if (bTestEndTag)
					{
						s.EnsureMore(16);
						if (((uint)(*(uint*)(s.m_pChars + s.m_ixObjects) - 0x2F003C /* </ */) | *(long*)(s.m_pChars + 2 + s.m_ixObjects) - 0x002D004E0049004D /* MIN- */ | *(long*)(s.m_pChars + 6 + s.m_ixObjects) - 0x0044004100450048 /* HEAD */ | *(long*)(s.m_pChars + 10 + s.m_ixObjects) - 0x0049002D00520045 /* ER-I */ | (uint)(*(s.m_pChars + 14 + s.m_ixObjects) - 68)) != 0) s.ScanEndTag("MIN-HEADER-ID");
						s.m_ixObjects += 15;
						if (s.m_pChars[s.m_ixObjects] == 62 /* > */)
							s.m_ixObjects += 1;
						else
							s.ScanEndTagWithMissingEmbeddedEndTag();
					}
				}
				//End Body tag element MIN_HEADER_ID:INTEGER
				s.m_iScope--;

				s.ScanBeginTag();
			}
			else
			{
				s.ScanBeginTag();
			}
			return result;
		}
	}
}
